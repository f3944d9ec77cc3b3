/*
 * Pad that reacts to collisions with objects tagged "bomb". It sets the animator's "pressunpress"
 * to 1, plays a sound, pushes the assigned Rigidbody2D by (x, y), and after 0.2 seconds sets the
 * value back to 0.
 */
using UnityEngine;
using System.Collections;

public class addforceonbomb : MonoBehaviour
{
	public AudioClip buttonsound;
	public AudioSource audioSource;
	public Rigidbody2D m_Rigidbody2D;
	private Animator amin;
	public float x ; 
	public float y ;
	// Use this for initialization
	void Start () {
		amin= GetComponent<Animator>();		
		
		
	}
	
	
	void OnCollisionEnter2D(Collision2D col)
	{
		
		
		if(col.gameObject.tag=="bomb")
			
		{
			amin.SetInteger("pressunpress", 1);        	
			// Each bomb hit starts its own coroutine, so overlapping hits each add a push and each
			// reset the animation.
			StartCoroutine(DelaySomething1());
			
			
		}
		
		
	}
	
	public IEnumerator DelaySomething1()
	{
		audioSource.PlayOneShot(buttonsound);
		
		 m_Rigidbody2D.AddForce(new Vector2(x,y));
		 yield return new WaitForSeconds(0.2f);
		 amin.SetInteger("pressunpress", 0);
		
		
	}
	
}
