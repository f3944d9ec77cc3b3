/*
 * Runs a staged boss fight from the "mylagcounter" preference, which Start resets to 0 and
 * FixedUpdate reads every physics step. Counter values 1 to 5 destroy f6 down to f2. Values 1 and
 * 3 also reveal z2–z3 or z4–z5 after 3 seconds, and 5 swaps t1 for t2 and t3, then shows z6 after
 * 5 seconds. At 6 or more it stores 15 as "level48score" and destroys f1 and myobject.
 */
using UnityEngine;
using System.Collections;

public class bosscontrollevel4 : MonoBehaviour
{

	public GameObject z2;
	public GameObject z3;
	
	public GameObject z4;
	public GameObject z5;

	public GameObject z6;
	 
	public GameObject myobject;

	public GameObject t1;
	public GameObject t2;
	public GameObject t3;


	public int mycounter;
	public int fristtime;
	public int secondtime;

	public GameObject f1;
	public GameObject f2;
	public GameObject f3;
	public GameObject f4;
	public GameObject f5;
	public GameObject f6;


	public int valuetopass;
	
	// Use this for initialization
	void Start ()
	{
		// Hidden at the start; only the stage coroutines turn these on.
		z2.SetActive(false);
		z3.SetActive(false);
		z4.SetActive(false);
		z5.SetActive(false);
		z6.SetActive(false);
		PlayerPrefs.SetInt("mylagcounter",0);
		t2.SetActive(false);
		t3.SetActive(false);
	}
	
	 void FixedUpdate ()
	{

		// This check runs every physics step, so while the counter stays at 1, 3 or 5, a new
		// coroutine is started on each step.
		mycounter=PlayerPrefs.GetInt("mylagcounter");





if(mycounter==1){
	
	Destroy(f6);

			
		
				StartCoroutine(DelaySomething1());
			}
			
		
		if(mycounter==2){
			
						Destroy(f5);			
			
		}

		
		
		
		
		if(mycounter==3){
			
			
			Destroy(f4);
			
			


				
				StartCoroutine(DelaySomething2());
				
					
					
			
		}
		
		if(mycounter==4){
			
						Destroy(f3);			

			
		}
		
		if(mycounter==5){
			
						
			Destroy(f2);			
			
				StartCoroutine(DelaySomething3());
				
						
		}
		
		// Using >= means any value above 6 still reaches this final stage.
		if(mycounter>=6){
			
			PlayerPrefs.SetInt("level48score",15);
			Destroy(f1);	
			Destroy(myobject);
		}







	}
	
	public IEnumerator DelaySomething1()
	{
		yield return new WaitForSeconds(3f);
		
		z2.SetActive(true);
		z3.SetActive(true);

		
		
	}
	public IEnumerator DelaySomething2()
	{
		yield return new WaitForSeconds(3f);
		
		z4.SetActive(true);
		z5.SetActive(true);
		
		
	}
	


	public IEnumerator  DelaySomething3()
	{


		t1.SetActive(false);
		t2.SetActive(true);
		t3.SetActive(true);
		yield return new WaitForSeconds(5f);
		
		z6.SetActive(true);
		
		
		
		
	}



}
