/*
 * Drives the body back and forth between triggers tagged lb and rb. These set mu or mn so that
 * FixedUpdate pushes right or left by myforce.
 */
using UnityEngine;
using System.Collections;

public class formovbleblock : MonoBehaviour {

	public bool mu;
	public bool mn; 
	public int myforce;
	private Rigidbody2D mybody;

	// Use this for initialization
	void Start () {
		mybody = GetComponent<Rigidbody2D> ();
		// Begins moving right until a trigger changes direction.
		mu = true;
		
	}
	
	void FixedUpdate () {
		if (mu == true) {
			mybody.AddForce(Vector2.right *myforce);
			// Every pushing step also queues an opposite force of 10 that is applied 0.2 seconds
			// later.
			StartCoroutine(DelaySomething1());
		}
	
		if (mn == true) {
			mybody.AddForce(Vector2.left *myforce);
			StartCoroutine(DelaySomething2());
		}
	
	}
	
	void  OnTriggerEnter2D ( Collider2D col  )
	{
		if (col.gameObject.tag == "lb") 
		{
			mu = true;
			mn = false;
		}
		if (col.gameObject.tag == "rb") 
		{
			mn = true;
			mu = false;
		}
	}
	
	public IEnumerator DelaySomething1()
	
	{
		yield return new WaitForSeconds (0.2f);
		mybody.AddForce(Vector2.left * 10);
	}
	public IEnumerator DelaySomething2()
	
	{
		yield return new WaitForSeconds (0.2f);
		mybody.AddForce(Vector2.right * 10);
	}
}
