using UnityEngine;

public class canstanforce : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
		
	}
}
