// Does the host's part for one level: builds the scene with the fields the editor would set, sends
// the player into each star and then into the goal, runs the scene, and prints what was saved.
// Usage: example [label, default level1] [stars, default 3]
using System;
using UnityEngine;
using UnityEngine.UI;

string label = args.Length > 0 ? args[0] : "level1";
int stars = args.Length > 1 ? int.Parse(args[1]) : 3;

Text levelText = new GameObject("leveltext").AddComponent<Text>();
levelText.text = label;
GameObject goal = new GameObject("goal");
goal.AddComponent<AudioSource>();
mylevelcontrol control = goal.AddComponent<mylevelcontrol>();
control.myclip = new AudioClip { name = "finish" };
control.myleveltext = levelText;
new GameObject("can") { tag = "can" };
GameObject player = new GameObject("player") { tag = "p" };
Collider2D playerCollider = player.AddComponent<CircleCollider2D>();
GameObject[] starObjects = new GameObject[stars];
for (int i = 0; i < stars; i++)
{
    starObjects[i] = new GameObject("star" + (i + 1));
    starObjects[i].AddComponent<forstar>();
}

Host.Run(0.1f);
foreach (GameObject star in starObjects)
{
    star.SendMessage("OnTriggerEnter2D", playerCollider);
    Host.Run(0.1f);
}
goal.SendMessage("OnTriggerEnter2D", playerCollider);
Host.Run(3f);

Console.WriteLine(label + "score " + PlayerPrefs.GetInt(label + "score"));
Console.WriteLine("star " + PlayerPrefs.GetInt("star"));
Console.WriteLine("interstitials " + IMO.GalriTraUtils.THIS.interstitials);
Console.WriteLine("scene " + Application.loadedLevelName);
