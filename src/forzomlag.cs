using UnityEngine;
using System.Collections;

public class forzomlag : MonoBehaviour {

	public int destroyit;
	private int mylagcounter;
	private Animator amin;
	public GameObject zlag;
	// Use this for initialization
	void Start () {
		amin = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {
		// While destroyit stays 1, every frame starts another coroutine that destroys zlag after
		// 0.7 seconds.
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
