/*
 * When an object tagged bomb touches this one and desvalue is 1, sets the animator integer cr to 1
 * and destroys this object 0.3 seconds later.
 */
using UnityEngine;
using System.Collections;

public class fordongdestroy : MonoBehaviour {

	// Use this for initialization
	private Animator amin;
	public int desvalue;
	void Start () {
		amin = GetComponent<Animator> ();
	}
	
	void  OnCollisionEnter2D ( Collision2D col  )
	{
		if (col.gameObject.tag == "bomb" && desvalue == 1) 
			{
			amin.SetInteger("cr",1);
			StartCoroutine(DelaySomething1());
			}
	}
	void  OnCollisionStay2D ( Collision2D col  )
	{
		// Runs on every physics step of contact, starting a new delayed destroy each time.
		if (col.gameObject.tag == "bomb" && desvalue == 1) 
		{
			amin.SetInteger("cr",1);
			StartCoroutine(DelaySomething1());
		}
	}
	
	public IEnumerator DelaySomething1()
	
	{
		yield return new WaitForSeconds (0.3f);
		Destroy(gameObject);
	}
}
