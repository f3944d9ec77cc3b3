using UnityEngine;
using System.Collections;

public class forzomlag2 : MonoBehaviour {
	
public int destroyit;
	private Animator amin;
	public GameObject zlag;
	// Use this for initialization
	void Start () {
		amin = GetComponent<Animator> ();
		// Resets the stored mylagcounter to 0 each time this starts.
		PlayerPrefs.SetInt("mylagcounter",0);
	}
	
	// Update is called once per frame
	void Update () {
		// While destroyit stays 1, a new coroutine starts every frame. Each one destroys zlag
		// after 0.7 seconds.
		if (destroyit == 1) 
		{
			StartCoroutine(DelaySomething1());
		}
	}
	public IEnumerator DelaySomething1()
	
	{	
		amin.SetInteger("zlag",1);
		yield return new WaitForSeconds (0.7f);
		Destroy(zlag);
	}
}
