/*
 * Writes 1 to the "selection" preference on Start, reads it back, and so always activates player1.
 */
using UnityEngine;

public class boss36 : MonoBehaviour
{
	// Use this for initialization

	public int selection;

	public GameObject player1;

	void Start ()
	{		

		PlayerPrefs.SetInt("selection", 1);

		selection=PlayerPrefs.GetInt("selection");

		if(selection==1){
			
			player1.SetActive(true);	
		
		}





	}

}
