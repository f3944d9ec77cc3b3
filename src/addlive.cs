/*
 * Reads the saved "totallives" once at Start. While that value is 0, including when the key is
 * missing, it writes 5 every physics step.
 */
using UnityEngine;

public class addlive : MonoBehaviour
{

	public bool cangetlives ;
	public int totallives ;
	public int gettotallives ;
	void Start () {

		gettotallives = PlayerPrefs.GetInt("totallives");
	}
	
	 void FixedUpdate () {

		if(gettotallives==0){

		PlayerPrefs.SetInt("totallives",5);

		}
	
	}


}
