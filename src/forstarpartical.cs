/*
 * When an object tagged p enters the trigger, plays myclip, adds one to the saved star count,
 * spawns a copy of mytrans here and removes itself after half a second.
 */
using UnityEngine;
using System.Collections;

public class forstarpartical : MonoBehaviour {

	private CircleCollider2D myCollider;
	private int star1;
	private AudioSource mysoure;
	public AudioClip myclip;
	private Transform tranformit;
	public Transform mytrans;

	// Use this for initialization
	void Start () {
		mysoure = GetComponent<AudioSource>();
		myCollider = GetComponent<CircleCollider2D> ();
		tranformit = GetComponent<Transform> ();
	}
	void  OnTriggerEnter2D ( Collider2D col  )
	{
		if (col.gameObject.tag == "p") 
		{	
			mysoure.PlayOneShot(myclip);
			PlayerPrefs.SetInt ("star",(PlayerPrefs.GetInt ("star") + 1));
			mytrans = Instantiate (mytrans);
			mytrans.position = tranformit.position;
			StartCoroutine(DelaySomething1());
		}
	}
	
		public IEnumerator DelaySomething1()
	{
		// The collider had to be enabled for the trigger to fire, so the toggle turns it off and
		// blocks repeat pickups during the wait.
		myCollider.enabled = !myCollider.enabled;
		yield return new WaitForSeconds (0.5f);
		Destroy(gameObject);
	}
}
