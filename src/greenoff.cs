/*
 * After an object tagged p collides with this one, sets greenoff to 1 on the linked boss1 script
 * 0.9 seconds later.
 */
using UnityEngine;
using System.Collections;

public class greenoff : MonoBehaviour {

	public boss1 boss1script;
	// Use this for initialization
	void Start () {
	
	}

	void  OnCollisionEnter2D ( Collision2D col  )
	{
		if (col.gameObject.tag == "p") {
			StartCoroutine (DelaySomething1());
			
		}	
	}	
	public IEnumerator DelaySomething1()
	
	{
		yield return new WaitForSeconds (0.9f);
		boss1script.greenoff = 1;
	}
}
