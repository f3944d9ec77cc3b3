/*
 * Reacts to collisions with objects tagged boss1 by setting the pstate animator integer and
 * playing sounds. The outcome depends on whether the player is grounded, on the rgoff flag and on
 * a life count. Start begins a one-second coroutine that finds the object tagged p and caches its
 * PlatformerCharacter2D. FixedUpdate reloads lives and totallives from PlayerPrefs on every
 * physics step. Timed coroutines later move pstate on to a follow-up value.
 */
using UnityEngine;
using System.Collections;
using UnityStandardAssets.Copy._2D;

namespace UnityStandardAssets.Copy._2D
{
	
public class forboss2 : MonoBehaviour {

	public GameObject player;
	private AudioSource mysoure;
	public AudioClip push;
	public AudioClip die;
	private int lives;
	public int rgoff;
	public Animator amin;
	private int totallives;
	private PlatformerCharacter2D mycontroller;

	// Use this for initialization
	void Start () {
		amin = GetComponent<Animator> ();
		mysoure = GetComponent<AudioSource>();
		StartCoroutine(DelaySomething13());
		
	}
	
	void FixedUpdate () {
		lives = PlayerPrefs.GetInt ("life1");
		totallives = PlayerPrefs.GetInt ("totallives");
	}	
	void  OnCollisionEnter2D (Collision2D col)
	{
		// Until the controller is looked up, one second after start, a hit plays nothing.
		if (mycontroller == null) return;
		if (col.gameObject.tag == "boss1") 
		{
			// When the player is airborne and rgoff is 1, pstate becomes 0, then 1 after 0.7
			// seconds.
			if (!mycontroller.isgrounded && rgoff == 1 ) 
			{
				amin.SetInteger ("pstate",0);
				StartCoroutine(DelaySomething4());
			}
		}
		
		
		if (col.gameObject.tag == "boss1") 
		{
			if (mycontroller.isgrounded || rgoff == 0) 
			{	
				// When the player is grounded or rgoff is 0, lives above 1 plays the push clip
				// with pstate 2, then 3 after 0.6 seconds. Exactly 1 plays the die clip with
				// pstate 6. Zero or less does nothing.
				if( lives > 1)
				{
					amin.SetInteger ("pstate",2);
					mysoure.PlayOneShot (push);
					StartCoroutine(DelaySomething2());
				}
			}
		}
		
		
		if (col.gameObject.tag == "boss1") 
		{	
			if (mycontroller.isgrounded || rgoff == 0) 
			{	
				if(lives == 1)
				{
					amin.SetInteger ("pstate",6);
					mysoure.PlayOneShot(die);
					StartCoroutine(DelaySomething5());
				}
			}
		}
	
	}
	
	public IEnumerator DelaySomething4()
	{
		yield return new WaitForSeconds (0.7f);
		amin.SetInteger ("pstate",1);
		
	}
	
	public IEnumerator DelaySomething2()
	{
		yield return new WaitForSeconds (0.6f);
		amin.SetInteger ("pstate",3);
		
	}
	
	public IEnumerator DelaySomething5()
	{
		yield return new WaitForSeconds (0.6f);
	
	}
	
	public IEnumerator DelaySomething13()
	{
		yield return new WaitForSeconds (1f);
		player = GameObject.FindGameObjectWithTag("p");
		mycontroller = player.GetComponent<PlatformerCharacter2D>();
		
	}
}

}
