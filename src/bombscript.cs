/*
 * Short-lived bomb that slides at speed 4 to the right (myint 1) or to the left (myint 0). Start
 * turns on particles on p and starts a fuse: after 2.3 seconds the explode state is set and the
 * particles stop, and 0.5 seconds later the bomb is destroyed. Touching the player, by trigger or
 * by collision, or hitting "dblock" ends it early: the sound plays and the bomb is destroyed 1.4
 * seconds later.
 */
using UnityEngine;
using System.Collections;

public class bombscript : MonoBehaviour
{

	public GameObject p;
	private AudioSource mysoure;
	public AudioClip  myclip ;
	public int myint;
	private Animator amin;
	private Rigidbody2D mybody;
	// Use this for initialization
	void Start ()
	{
		p.GetComponent<ParticleSystem>().enableEmission = true;
		
		mysoure = GetComponent<AudioSource>();
		amin= GetComponent<Animator>();
		mybody= GetComponent<Rigidbody2D>();
		StartCoroutine(DelaySomething2());


	}
	/// <summary>
	/// Velocity is set rather than added, so the speed stays constant; any other myint value leaves
	/// the motion to physics.
	/// </summary>
	void FixedUpdate () {
		
		if(myint==1){
			
			mybody.velocity= new Vector2(4,0);
			
		}
		
		
		if(myint==0){
			
			mybody.velocity= new Vector2(-4,0);
			
		}



	}
	
	void OnTriggerEnter2D(Collider2D col1)	 
	{	
		if(col1.gameObject.tag=="p") 
		
		{
		
			
			
			
			amin.SetInteger("bstate", 1);
			
			StartCoroutine(DelaySomething1());	
			
			
		}
		
		
		
		
	}
	
	void OnCollisionEnter2D(Collision2D col)
	{
		if(col.gameObject.tag=="p")
			
		{
			amin.SetInteger("bstate", 1);

			StartCoroutine(DelaySomething1());	
							
		}
		
		if(col.gameObject.tag=="dblock")
			
		{
			amin.SetInteger("bstate", 1);
			StartCoroutine(DelaySomething1());	
			
		}

		
	}
	
   
	public IEnumerator DelaySomething1()
	{
		mysoure.PlayOneShot(myclip);
		yield return new WaitForSeconds(1.4f);
		
		// Destroying the object also stops its other running coroutine, so whichever path reaches
		// Destroy first ends the bomb.
		Destroy(gameObject);
		
		
	}
	
	public IEnumerator DelaySomething2()
	{
		yield return new WaitForSeconds(2.3f);		
		amin.SetInteger("bstate", 1);		
		p.GetComponent<ParticleSystem>().enableEmission = false;
		yield return new WaitForSeconds(0.5f);
		Destroy(gameObject);
		
		
	}
	
}
