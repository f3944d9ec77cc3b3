/*
 * On start, copies a saved counter into the star key of PlayerPrefs according to the saved
 * checkpointvalue. It then hides all fifteen s objects.
 */
using UnityEngine;

public class forscorebar : MonoBehaviour {

	// Use this for initialization
	private bool firsttime;
	private int star;
	private int checkpointvalue;
	private int counterc1;
	private int counterc2;
	public GameObject s1;
	public GameObject s2;
	public GameObject s3;
	public GameObject s4;
	public GameObject s5;
	public GameObject s6;
	public GameObject s7;
	public GameObject s8;
	public GameObject s9;
	public GameObject s10;
	public GameObject s11;
	public GameObject s12;
	public GameObject s13;
	public GameObject s14;
	public GameObject s15;
	public bool f1;
	public bool f2;
	public bool f3;
	public bool f4;
	public bool f5;
	public bool f6;
	public bool f7;
	public bool f8;
	public bool f9;
	public bool f10;
	public bool f11;
	public bool f12;
	public bool f13;
	public bool f14;
	public bool f15;
	
	
	void Start () {
		counterc1 = PlayerPrefs.GetInt("counterc1");
		counterc2 = PlayerPrefs.GetInt("counterc2");
		checkpointvalue = PlayerPrefs.GetInt("checkpointvalue");

		// A checkpointvalue of 1 restores star from counterc1 and 2 restores it from counterc2.
		// Any other value, including the 0 that PlayerPrefs returns for a missing key, leaves star
		// unchanged.
		if(checkpointvalue == 1)
		{PlayerPrefs.SetInt ("star", counterc1);}
		if(checkpointvalue == 2)
		{PlayerPrefs.SetInt ("star", counterc2);}
		
		// Each s object must be assigned in the inspector, since an unassigned one throws before
		// the rest are hidden.
		s1.SetActive(false);
		s2.SetActive(false);
		s3.SetActive(false);
		s4.SetActive(false);
		s5.SetActive(false);
		s6.SetActive(false);
		s7.SetActive(false);
		s8.SetActive(false);
		s9.SetActive(false);
		s10.SetActive(false);
		s11.SetActive(false);
		s12.SetActive(false);
		s13.SetActive(false);
		s14.SetActive(false);
		s15.SetActive(false);
		
		
		
		
	}
}
