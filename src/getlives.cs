/*
 * At start, sets the four flags ftime, stime, ttime and fourtime to true and the animator integer
 * life to 0. DelaySomething1 to 4 each clear one of these flags, in that order, 0.1 seconds after
 * being started. myfuction has an empty body.
 */
using UnityEngine;
using System.Collections;

public class getlives : MonoBehaviour {

	private int life;
	public bool ftime;
	public bool stime;
	public bool ttime;
	public bool fourtime;
	private Animator amin;

	// Use this for initialization
	void Start () {
		ftime=stime=ttime=fourtime=true;
		amin = GetComponent<Animator> ();
		amin.SetInteger ("life", 0);
	}
	public void myfuction()
	
	{
	}
	
	public IEnumerator DelaySomething1()
	
	{
		yield return new WaitForSeconds (0.1f);
		ftime = false;
		
	}

	public IEnumerator DelaySomething2()
	
	{
		yield return new WaitForSeconds (0.1f);
		stime = false;
		
	}

	public IEnumerator DelaySomething3()
	
	{
		yield return new WaitForSeconds (0.1f);
		ttime = false;
		
	}

	public IEnumerator DelaySomething4()
	
	{
		yield return new WaitForSeconds (0.1f);
		fourtime = false;
		
	}
}
