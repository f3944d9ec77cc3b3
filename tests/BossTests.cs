/*
 * Drives the boss-level scripts through the engine host. Each test builds a small scene and sets
 * the fields and saved values a script reads. It then runs 0.02 s steps and checks animator
 * integers, played clips, saved ints, and which objects are active or gone. A timed effect is
 * bracketed by two runs: one stops just short of the wait and one runs two steps more, so the
 * change must fall within 0.02 s either side of it.
 */
using System;
using UnityEngine;
using UnityStandardAssets.Copy._2D;
using Xunit;

public class BossTests : SceneTest
{
    /// <summary>
    /// Each row gives lives, grounded and rgoff, then the pstate and clip expected right after the
    /// hit, the wait, and the pstate after it. With two lives on the ground the hit pushes (2, then
    /// 3). With one life it kills (6, staying 6). In the air no clip plays and the state goes 0,
    /// then 1.
    /// </summary>
    [Theory]
    [InlineData(2, true, 1, 2, "push", 0.6f, 3)]
    [InlineData(1, true, 0, 6, "die", 0.6f, 6)]
    [InlineData(2, false, 1, 0, null, 0.7f, 1)]
    public void TheBossHitReactionFollowsLivesAndGround(int lives, bool grounded, int rgoff, int state, string clip, float wait, int laterState)
    {
        PlayerPrefs.SetInt("life1", lives);
        GameObject reactions = new GameObject("reactions");
        Animator animator = reactions.AddComponent<Animator>();
        // Starting at 9 lets the 0 written in the third row be told apart from GetInteger's
        // default of 0.
        animator.SetInteger("pstate", 9);
        AudioSource source = reactions.AddComponent<AudioSource>();
        forboss2 hits = reactions.AddComponent<forboss2>();
        hits.push = new AudioClip { name = "push" };
        hits.die = new AudioClip { name = "die" };
        hits.rgoff = rgoff;
        Tagged("p").AddComponent<PlatformerCharacter2D>().isgrounded = grounded;
        // 51 fixed steps; every behaviour gets Start in the first.
        Host.Run(1.02f);

        Collide(reactions, Tagged("boss1"));

        Assert.Equal(state, animator.GetInteger("pstate"));
        Assert.Equal(clip, source.played.Count == 0 ? null : source.played[0].name);
        // For a wait of 0.6 this is round(0.58 / 0.02) = 29 steps. The state must still hold 0.58
        // s after the hit and must have changed by 0.62 s.
        Host.Run(wait - 0.02f);
        Assert.Equal(state, animator.GetInteger("pstate"));
        Host.Run(0.04f);
        Assert.Equal(laterState, animator.GetInteger("pstate"));
    }

    [Fact]
    public void TheLevel48BossFightFollowsTheSavedCounter()
    {
        bosscontrollevel4 fight = new GameObject("fight").AddComponent<bosscontrollevel4>();
        var o = Assign(fight, "z2", "z3", "z4", "z5", "z6", "myobject", "t1", "t2", "t3", "f1", "f2", "f3", "f4", "f5", "f6");
        PlayerPrefs.SetInt("mylagcounter", 3);
        // A counter of 3 left from before is reset to 0 by the first step, with z2, z6 and t2
        // hidden.
        Host.Run(0.02f);
        Assert.Equal(0, PlayerPrefs.GetInt("mylagcounter"));
        Assert.False(o["z2"].activeSelf || o["z6"].activeSelf || o["t2"].activeSelf);

        // Counter n destroys f(7 - n) and leaves f(6 - n): 1 takes f6, and 4 takes f3. On 1 and 3
        // a pair of objects appears about 3 s later: still hidden at 0.02 + 2.96 = 2.98 s, shown
        // by 3.02 s.
        for (int counter = 1; counter <= 4; counter++)
        {
            PlayerPrefs.SetInt("mylagcounter", counter);
            Host.Run(0.02f);
            Assert.True(o["f" + (7 - counter)] == null);
            Assert.True(o["f" + (6 - counter)] != null);
            if (counter % 2 == 0) continue;
            string shown = counter == 1 ? "z2" : "z4", alsoShown = counter == 1 ? "z3" : "z5";
            Host.Run(2.96f);
            Assert.False(o[shown].activeSelf);
            Host.Run(0.04f);
            Assert.True(o[shown].activeSelf && o[alsoShown].activeSelf);
        }

        // 5 destroys f2, hides t1, shows t2 and t3, and shows z6 between 4.98 and 5.02 s.
        PlayerPrefs.SetInt("mylagcounter", 5);
        Host.Run(0.02f);
        Assert.True(o["f2"] == null);
        Assert.False(o["t1"].activeSelf);
        Assert.True(o["t2"].activeSelf && o["t3"].activeSelf);
        Host.Run(4.96f);
        Assert.False(o["z6"].activeSelf);
        Host.Run(0.04f);
        Assert.True(o["z6"].activeSelf);

        // 6 ends the fight: level48score is saved as 15, and f1 and myobject are destroyed.
        PlayerPrefs.SetInt("mylagcounter", 6);
        Host.Run(0.02f);
        Assert.Equal(15, PlayerPrefs.GetInt("level48score"));
        Assert.True(o["f1"] == null && o["myobject"] == null);
    }

    [Fact]
    public void AZombieLagGoesAfterItsAnimation()
    {
        GameObject zombie = new GameObject("zombie");
        Animator animator = zombie.AddComponent<Animator>();
        forzomlag lag = zombie.AddComponent<forzomlag>();
        GameObject zlag = Assign(lag, "zlag")["zlag"];
        Host.Run(0.1f);

        // The next step sets zlag to 1, and the zlag object is expected gone 0.68 s later.
        lag.destroyit = 1;
        Host.Run(0.02f);

        Assert.Equal(1, animator.GetInteger("zlag"));
        GoneAfter(zlag, 0.68f);
    }

    [Fact]
    public void TheNumberedZombieLagsResetTheBossCounter()
    {
        // AddComponent<T> needs a type fixed at compile time, so the generic method is made for
        // each listed type through reflection.
        foreach (Type script in new[] { typeof(forzomlag1), typeof(forzomlag2), typeof(forzomlag3), typeof(forzomlag4), typeof(forzomlag5) })
        {
            PlayerPrefs.SetInt("mylagcounter", 4);
            GameObject zombie = new GameObject(script.Name);
            zombie.AddComponent<Animator>();
            typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(zombie, null);

            Host.Run(0.02f);

            Assert.Equal(0, PlayerPrefs.GetInt("mylagcounter"));
        }
    }

    [Fact]
    public void Boss36ShowsThePlayer()
    {
        boss36 level = new GameObject("level").AddComponent<boss36>();
        GameObject player = Assign(level, "player1")["player1"];
        player.SetActive(false);

        Host.Run(0.02f);

        Assert.True(player.activeSelf);
    }

    [Fact]
    public void TheBossMusicFollowsTheMuteSetting()
    {
        bosslevelsound sound = new GameObject("sound").AddComponent<bosslevelsound>();
        GameObject music = Assign(sound, "mysoundobject")["mysoundobject"];
        // When muted, the first step marks created and hides the music; unmuting shows it on the
        // next step.
        PlayerPrefs.SetInt("mmute", 1);

        Host.Run(0.02f);
        Assert.Equal(1, PlayerPrefs.GetInt("created"));
        Assert.False(music.activeSelf);

        PlayerPrefs.SetInt("mmute", 0);
        Host.Run(0.02f);
        Assert.True(music.activeSelf);
    }

    [Fact]
    public void TouchingTheGreenPartTurnsTheBossGreenOffLater()
    {
        GameObject green = new GameObject("green");
        boss1 boss = new GameObject("boss").AddComponent<boss1>();
        green.AddComponent<greenoff>().boss1script = boss;
        Host.Run(0.1f);

        Collide(green, Tagged("p"));

        // After 44 steps greenoff is still 0, 0.88 s after the touch; it is 1 by 0.92 s.
        Host.Run(0.88f);
        Assert.Equal(0, boss.greenoff);
        Host.Run(0.04f);
        Assert.Equal(1, boss.greenoff);
    }
}
