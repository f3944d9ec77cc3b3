/*
 * Adds one to the "bombcounter1" preference each time a collider tagged "bcounter" enters this
 * trigger.
 */
using UnityEngine;

public class bombcounter : MonoBehaviour
{

	public bool firstime;
	public int bombcounter1;
	// Use this for initialization
	void Start ()
	{
		
		 firstime =true;
		
		 
	}
	
	 void FixedUpdate () {
		
		
		// Re-reading every physics step keeps the field up to date with writes from other
		// instances before the next increment.
		bombcounter1=PlayerPrefs.GetInt("bombcounter1");
	
	}
	
	
	
	void OnTriggerEnter2D(Collider2D col1)	 
	{	
		if(col1.gameObject.tag=="bcounter") 
		
		{
				
			if(firstime =true){
				
				bombcounter1=bombcounter1+1;
				PlayerPrefs.SetInt("bombcounter1",bombcounter1);
				
				
			}		
			
			
		}
		
		
		
		
	}
}
