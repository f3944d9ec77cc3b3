/*
 * Force-only form of the pad. A collision with "p" or "bomb" pushes the Rigidbody2D assigned in
 * the Inspector by (x, y), with no sound and no animation.
 */
using UnityEngine;
using System.Collections;


public class addforceonplayer1 : MonoBehaviour
{
	
	public Rigidbody2D m_Rigidbody2D;
	public float x ; 
	public float y ;
	// Use this for initialization
	
	void Start () {	
		
		
	}
	void OnCollisionEnter2D(Collision2D col)
	
	{
		
			// A collider with neither tag is ignored.
			if(col.gameObject.tag=="p")		
				
			{				       	
				StartCoroutine(DelaySomething1());
				
				
			}
			
			if(col.gameObject.tag=="bomb")			
				
			{											
				StartCoroutine(DelaySomething1());
				
				
			}	
	   }
	
	public IEnumerator DelaySomething1()
	{
						
		
		 m_Rigidbody2D.AddForce(new Vector2(x,y));
		 yield return new WaitForSeconds(0.2f);
		 
		
		
	}
	
	
}
