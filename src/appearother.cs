/*
 * Activates the assigned object when something tagged "p" enters this trigger; nothing here
 * deactivates it again.
 */
using UnityEngine;

public class appearother : MonoBehaviour
{

	public GameObject myobject;
	// Use this for initialization
	void Start ()
	{


	}
	
	
	void OnTriggerEnter2D(Collider2D col)	 
	{	
		if(col.gameObject.tag=="p") 
		
		{
						
			myobject.SetActive (true);
			
		}
		
		
		
		
	}
}
