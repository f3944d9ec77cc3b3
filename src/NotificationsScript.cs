/*
 * Quits the app when Escape is released, and on request schedules one local notification through
 * LocalNotificationManager using the feature graphic and a delay.
 */
using UnityEngine;

public class NotificationsScript : MonoBehaviour {
	
	public Texture2D featureGraphic;
	/// <summary>
	/// Delay value passed to the scheduler; it is 10 unless set in the Inspector.
	/// </summary>
	public int timeInSeconds = 10;
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Input.GetKeyUp(KeyCode.Escape))
		{
			Application.Quit();
		}
	}
	
	public void ScheduleLocalNotification()
	{
		LocalNotificationManager.ScheduleLocalNotification
		(	
			"Title",
			"This is a local notification", 
			timeInSeconds,
			"abc",
			"icon_1024",
			string.Empty,
			featureGraphic,
			true
		);
	}
}
