// Stand-in for the phone's local notifications (LocalNotificationManager). Nothing is shown: each
// scheduled notification is recorded where the host can read it.
using System.Collections.Generic;
using UnityEngine;

public static class LocalNotificationManager
{
    public static readonly List<(string title, string message, int timeInSeconds)> scheduled =
        new List<(string title, string message, int timeInSeconds)>();

    public static void ScheduleLocalNotification(string title, string message, int timeInSeconds, string id,
        string icon, string extra, Texture2D featureGraphic, bool flag)
    {
        scheduled.Add((title, message, timeInSeconds));
    }
}
