/*
 * Destroys the assigned block when a collider tagged "blue" enters this trigger.
 */
using UnityEngine;

public class bluedestroy : MonoBehaviour
{

	public GameObject block;
	// Use this for initialization
	void Start ()
	{


	}
	
	
	void OnTriggerEnter2D(Collider2D col1)	 
	{	
		if(col1.gameObject.tag=="blue") 
		
	
	    {
		
			Destroy(block);
		
						
		
		}
		
		
		
	}
}
