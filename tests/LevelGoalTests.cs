/*
 * Checks the goal script across level labels. The goal reads the label from a Text it is given,
 * and the saved star count becomes the level's best score. A finish by the player plays one clip,
 * asks for one interstitial, zeroes the run's saved values and removes the can. It then loads the
 * next level, or the menu after a chapter's last level.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelGoalTests : SceneTest
{
    GameObject goal;

    /// <summary>
    /// Five steps start the goal; the can object lets a test see it removed on finish.
    /// </summary>
    void Level(string label, int stars)
    {
        PlayerPrefs.SetInt("star", stars);
        Text text = new GameObject("leveltext").AddComponent<Text>();
        text.text = label;
        goal = new GameObject("goal");
        goal.AddComponent<AudioSource>();
        mylevelcontrol control = goal.AddComponent<mylevelcontrol>();
        control.myclip = new AudioClip();
        control.myleveltext = text;
        Tagged("can");
        Host.Run(0.1f);
    }

    [Fact]
    public void FinishSavesTheStarsClearsTheRunAndLoadsTheNextLevelAfterTheWait()
    {
        PlayerPrefs.SetInt("counterc1", 4);
        PlayerPrefs.SetInt("counterc2", 5);
        PlayerPrefs.SetInt("checkpointvalue", 2);
        Level("level3", 2);

        Trigger(goal, Tagged("p"));

        Assert.Equal(2, PlayerPrefs.GetInt("level3score"));
        foreach (string key in new[] { "star", "counterc1", "counterc2", "checkpointvalue" })
            Assert.Equal(0, PlayerPrefs.GetInt(key));
        Assert.Single(goal.GetComponent<AudioSource>().played);
        Assert.Equal(1, IMO.GalriTraUtils.THIS.interstitials);
        Assert.Null(GameObject.FindGameObjectWithTag("can"));
        // The next scene loads between 2.46 and 2.52 s after the finish: level3 leads to level4.
        Host.Run(2.46f);
        Assert.Equal("test", Application.loadedLevelName);
        Host.Run(0.06f);
        Assert.Equal("level4", Application.loadedLevelName);
    }

    [Fact]
    public void TheBestScoreIsKept()
    {
        PlayerPrefs.SetInt("level3score", 3);
        Level("level3", 1);

        Trigger(goal, Tagged("p"));

        // A finish with fewer stars keeps the higher saved score.
        Assert.Equal(3, PlayerPrefs.GetInt("level3score"));
    }

    [Fact]
    public void ChapterEndsSaveTheScoreAndGoToTheMenuAfterTheWait()
    {
        foreach (string label in new[] { "level12", "level24", "level36", "level48" })
        {
            // Loading a scene destroys every object from the previous pass, so only one goal is in
            // play each time.
            Application.LoadLevel("test");
            Level(label, 2);
            Trigger(goal, Tagged("p"));
            Assert.Equal(2, PlayerPrefs.GetInt(label + "score"));
            Assert.Equal("test", Application.loadedLevelName);
            Host.Run(2.6f);
            Assert.Equal("menusence", Application.loadedLevelName);
        }
    }

    [Fact]
    public void OnlyThePlayerFinishesAndOnlyAKnownLabel()
    {
        Level("level1", 2);
        GameObject untouched = goal;
        // A bomb contact does nothing. The second goal, labelled Level1 with a capital L, does
        // nothing when the player finishes.
        Trigger(untouched, Tagged("bomb"));
        Level("Level1", 2);
        Trigger(goal, Tagged("p"));
        Host.Run(3f);

        Assert.Empty(untouched.GetComponent<AudioSource>().played);
        Assert.Empty(goal.GetComponent<AudioSource>().played);
        Assert.Equal(0, PlayerPrefs.GetInt("level1score"));
        Assert.Equal(2, PlayerPrefs.GetInt("star"));
        Assert.Equal("test", Application.loadedLevelName);
        Assert.Equal(0, IMO.GalriTraUtils.THIS.interstitials);
    }
}
