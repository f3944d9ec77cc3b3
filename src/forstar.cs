using UnityEngine;

public class forstar : MonoBehaviour {

	private int star1;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// Reads the stored count every frame, so a pickup adds one to the latest value.
	star1 = PlayerPrefs.GetInt ("star");
	
	}
	void  OnTriggerEnter2D ( Collider2D col  )
	{
		if (col.gameObject.tag == "p") 
		{	
			star1 = star1 + 1;
			PlayerPrefs.SetInt ("star", star1);
			Destroy(gameObject);
		}
	}
}
