/*
 * Pad that reacts to collisions with the player ("p") or a bomb. It presses its animation, plays a
 * sound, pushes the player's Rigidbody2D by (x, y), and releases after 0.2 seconds. The player's
 * body is not set in the Inspector. It is looked up by tag one second after Start, so pushes only
 * land once DelaySomething123 has finished.
 */
using UnityEngine;
using System.Collections;


public class addforceonplayer : MonoBehaviour
{
	
	public AudioClip buttonsound;
	public AudioSource audioSource;
	private Rigidbody2D m_Rigidbody2D;
	private GameObject player;
	private Animator amin;
	public float x ; 
	public float y ;
	// Use this for initialization
	void Start () {	
		
		amin= GetComponent<Animator>();
		
		StartCoroutine(DelaySomething123());
		
	}

	
	void OnCollisionEnter2D(Collision2D col)
	
	{
		
			// Player hits and bomb hits do the same thing: they push the player body, not whatever
			// hit the pad.
			if(col.gameObject.tag=="p")		
				
			{
				amin.SetInteger("pressunpress", 1);        	
				StartCoroutine(DelaySomething1());
				
				
			}
			
			if(col.gameObject.tag=="bomb")			
				
			{									
				amin.SetInteger("pressunpress", 1);        	
				StartCoroutine(DelaySomething1());
				
				
			}	
	   }
	
	public IEnumerator DelaySomething1()
	{
		audioSource.PlayOneShot(buttonsound);		
		
		 // Before the player body is found, the pad plays and springs back with no push.
		 if (m_Rigidbody2D != null) m_Rigidbody2D.AddForce(new Vector2(x,y));
		 yield return new WaitForSeconds(0.2f);
		 amin.SetInteger("pressunpress", 0);
		
		
	}
	
	public IEnumerator DelaySomething123()
	{
		yield return new WaitForSeconds(1f);	
		player = GameObject.FindGameObjectWithTag("p");
		// The lookup runs only once, so a player that appears after the one-second mark is never
		// picked up.
		m_Rigidbody2D=player.GetComponent<Rigidbody2D>();
	}
	
}
