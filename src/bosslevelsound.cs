/*
 * Sets the "created" preference to 1 on Start. On every physics step it shows or hides the sound
 * object from the "mmute" preference.
 */
using UnityEngine;

public class bosslevelsound : MonoBehaviour
{
	// Use this for initialization
	public GameObject mysoundobject;
	private int musicmute;
	void Start ()
	{
		
		PlayerPrefs.SetInt("created",1);

	}
	
	 void FixedUpdate ()

	{
		
		
		musicmute=PlayerPrefs.GetInt("mmute");


		
		// 1 hides the object and 0 shows it; any other value leaves its state unchanged.
		if(musicmute == 1){
			
			mysoundobject.SetActive(false);
			
		}
		
		
		
		if(musicmute == 0){
			
			mysoundobject.SetActive(true);
			
		}


		

		
	}

}
