/*
 * Shows one of four preview objects at a time and saves the matching choice under the "selection"
 * key in PlayerPrefs. Each button handler hides all four, saves its value, then shows its own
 * object. The play and back handlers request an interstitial before loading another scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class characterselection : MonoBehaviour {
	public GameObject o1, o2,o3,o4;
	void Start () {
		hideall ();
		o1.SetActive (true);
		// Start repeats my1's state (o1 shown, value 4), so a choice is saved even if no button is
		// pressed.
		PlayerPrefs.SetInt("selection",4);

	}
	public void my1(){
		PlayerPrefs.SetInt("selection",4);
		hideall ();
		o1.SetActive (true);

	}
	public void my2(){
		PlayerPrefs.SetInt("selection",2);
		hideall ();
		o2.SetActive (true);

		
	}
	public void my3(){
		PlayerPrefs.SetInt("selection",3);
		hideall ();
		o3.SetActive (true);

		
	}
	public void my4(){
		PlayerPrefs.SetInt("selection",1);
		hideall ();
		o4.SetActive (true);

		
	}
	public void backlevel(){
		IMO.GalriTraUtils.THIS.CallShowInterstitial();
		Application.LoadLevel ("star");
	}
	public void hideall(){
		o1.SetActive (false);
		o2.SetActive (false);
		o3.SetActive (false);
		o4.SetActive (false);
	}
	public void playbutton(){
		IMO.GalriTraUtils.THIS.CallShowInterstitial();
		StartCoroutine(DelaySomething2());
	}
	public void myreview()
	{
		Application.OpenURL("market://details?id=com.example.sampleapp");
	}
	public IEnumerator DelaySomething2()
	{
		
		// The scene loads one second after playbutton's interstitial call.
		yield return new WaitForSeconds(1);
		Application.LoadLevel ("menusence");
	}
}
