/*
 * Pushes the body left by myforce on each physics step from the start. It switches direction on
 * entering triggers tagged lb (right) or rb (left).
 */
using UnityEngine;

public class forwheel : MonoBehaviour {
	
	
	public bool mu;
	public bool mn; 
	public int myforce;
	private Rigidbody2D mybody;
	
	// Use this for initialization
	void Start () {
		mybody = GetComponent<Rigidbody2D> ();
		mn = true;
		
	}
	
	void FixedUpdate () {
		if (mu == true) {
			mybody.AddForce(Vector2.right *myforce);
			
		}
		
		if (mn == true) {
			mybody.AddForce(Vector2.left *myforce);
			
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
}
