/*
 * Checks the hazard and pad scripts: bombs, their fuse and counter, breakable blocks, force pads,
 * moving blocks, wheels, and triggers that show or remove objects. Pushes are read from
 * Rigidbody2D. There, one AddForce changes velocity by force × 0.02 / mass, so the expected
 * velocities are multiples of 0.02 of the force values set.
 */
using UnityEngine;
using Xunit;

public class HazardTests : SceneTest
{
    GameObject fuse;

    /// <summary>
    /// Builds a bomb with the sound, animator and body its script uses, plus a separate fuse with a
    /// particle system. The fuse is kept in the field so a test can read its emission.
    /// </summary>
    bombscript Bomb(int myint)
    {
        fuse = new GameObject("fuse");
        fuse.AddComponent<ParticleSystem>();
        GameObject bomb = new GameObject("bomb");
        bomb.AddComponent<AudioSource>();
        bomb.AddComponent<Animator>();
        bomb.AddComponent<Rigidbody2D>();
        bombscript script = bomb.AddComponent<bombscript>();
        script.p = fuse;
        script.myclip = new AudioClip();
        script.myint = myint;
        return script;
    }

    /// <summary>
    /// After five steps, myint 1 gives a velocity of (4, 0) and myint 0 gives (-4, 0).
    /// </summary>
    [Theory]
    [InlineData(1, 4)]
    [InlineData(0, -4)]
    public void ABombDrivesByItsDirection(int myint, float speed)
    {
        bombscript bomb = Bomb(myint);

        Host.Run(0.1f);

        Assert.Equal(new Vector2(speed, 0), bomb.GetComponent<Rigidbody2D>().velocity);
    }

    [Fact]
    public void ThePlayerSetsABombOff()
    {
        bombscript bomb = Bomb(1);
        Host.Run(0.1f);

        // The player's touch sets the bomb off: bstate 1, its clip played once, and the bomb gone
        // 1.4 s later.
        Trigger(bomb.gameObject, Tagged("p"));

        Assert.Equal(1, bomb.GetComponent<Animator>().GetInteger("bstate"));
        Assert.Equal(new[] { bomb.myclip }, bomb.GetComponent<AudioSource>().played);
        GoneAfter(bomb, 1.4f);
    }

    [Fact]
    public void AnUntouchedBombGoesOffByItsFuse()
    {
        bombscript bomb = Bomb(1);
        ParticleSystem particles = fuse.GetComponent<ParticleSystem>();

        // 115 steps: the fuse still emits at 2.3 s. By 2.34 s it has stopped and the bomb has gone
        // off with bstate 1.
        Host.Run(2.3f);
        Assert.True(particles.enableEmission);
        Host.Run(0.04f);
        Assert.False(particles.enableEmission);
        Assert.Equal(1, bomb.GetComponent<Animator>().GetInteger("bstate"));
        GoneAfter(bomb, 0.48f);
    }

    [Fact]
    public void EachCounterContactCountsABomb()
    {
        PlayerPrefs.SetInt("bombcounter1", 2);
        GameObject counter = new GameObject("counter");
        counter.AddComponent<bombcounter>();
        GameObject bomb = Tagged("bcounter");
        Host.Run(0.02f);

        // Two contacts, made in separate steps, each add one to the saved count: 2 becomes 4.
        Trigger(counter, bomb);
        Host.Run(0.02f);
        Trigger(counter, bomb);

        Assert.Equal(4, PlayerPrefs.GetInt("bombcounter1"));
    }

    [Fact]
    public void ABombBreaksOnlyABreakableBlock()
    {
        GameObject breakable = new GameObject("breakable"), solid = new GameObject("solid");
        Animator animator = breakable.AddComponent<Animator>();
        solid.AddComponent<Animator>();
        breakable.AddComponent<fordongdestroy>().desvalue = 1;
        solid.AddComponent<fordongdestroy>();
        GameObject bomb = Tagged("bomb");
        Host.Run(0.02f);

        // Only the block with desvalue 1 breaks (cr 1, gone after 0.28 s). The other survives both
        // a contact and a staying contact.
        Collide(breakable, bomb);
        Collide(solid, bomb);
        Collide(solid, bomb, "OnCollisionStay2D");

        Assert.Equal(1, animator.GetInteger("cr"));
        GoneAfter(breakable, 0.28f);
        Assert.True(solid != null);
    }

    [Fact]
    public void ABombPressesThePadAndPushesItsBody()
    {
        GameObject pad = new GameObject("pad");
        Animator animator = pad.AddComponent<Animator>();
        addforceonbomb press = pad.AddComponent<addforceonbomb>();
        press.audioSource = pad.AddComponent<AudioSource>();
        press.buttonsound = new AudioClip();
        press.m_Rigidbody2D = new GameObject("body").AddComponent<Rigidbody2D>();
        press.x = 50;
        press.y = 100;
        Host.Run(0.02f);

        // A player contact gives no push. A bomb contact presses the pad, plays the button sound
        // once and pushes the body by (50, 100) × 0.02 = (1, 2). The pad unpresses between 0.18
        // and 0.22 s later.
        Collide(pad, Tagged("p"));
        Assert.Equal(0, press.m_Rigidbody2D.velocity.x);
        Collide(pad, Tagged("bomb"));

        Assert.Equal(1, animator.GetInteger("pressunpress"));
        Assert.Equal(new[] { press.buttonsound }, press.audioSource.played);
        Assert.Equal(new Vector2(1, 2), press.m_Rigidbody2D.velocity);
        Host.Run(0.18f);
        Assert.Equal(1, animator.GetInteger("pressunpress"));
        Host.Run(0.04f);
        Assert.Equal(0, animator.GetInteger("pressunpress"));
    }

    [Fact]
    public void ThePlayerPadPushesThePlayerOnAPlayerOrBombContact()
    {
        GameObject pad = new GameObject("pad");
        pad.AddComponent<Animator>();
        addforceonplayer press = pad.AddComponent<addforceonplayer>();
        press.audioSource = pad.AddComponent<AudioSource>();
        press.x = 50;
        press.y = 100;
        GameObject player = Tagged("p");
        Rigidbody2D body = player.AddComponent<Rigidbody2D>();
        Host.Run(1.02f);

        Collide(pad, player);
        Collide(pad, Tagged("bomb"));

        // Two pushes of (1, 2): one for the player contact and one for the bomb contact.
        Assert.Equal(new Vector2(2, 4), body.velocity);
    }

    [Fact]
    public void TheSilentPadPushesItsBodyOnAPlayerOrBombContact()
    {
        GameObject pad = new GameObject("pad");
        addforceonplayer1 press = pad.AddComponent<addforceonplayer1>();
        press.m_Rigidbody2D = new GameObject("body").AddComponent<Rigidbody2D>();
        press.x = 50;
        press.y = 100;
        Host.Run(0.02f);

        Collide(pad, Tagged("p"));
        Collide(pad, Tagged("bomb"));

        // As on the player pad, both kinds of contact push: 2 × (1, 2) = (2, 4).
        Assert.Equal(new Vector2(2, 4), press.m_Rigidbody2D.velocity);
    }

    [Fact]
    public void AMovableBlockPushesAndCounterPushesAndTurnsAtTheRightEnd()
    {
        GameObject block = new GameObject("block");
        Rigidbody2D body = block.AddComponent<Rigidbody2D>();
        block.AddComponent<formovbleblock>().myforce = 100;

        // With myforce 100, one step adds 100 × 0.02 = 2.
        Host.Run(0.02f);
        Assert.Equal(2, body.velocity.x, 3);
        Host.Run(0.2f);
        // After 11 steps the expected velocity is 21.8, written as eleven pushes of 2 less 0.2.
        Assert.Equal(11 * 2 - 0.2, body.velocity.x, 3);

        Trigger(block, Tagged("rb"));
        Host.Run(0.2f);
        // After touching rb, ten steps lower it by 10 × 2.2 to -0.2, and one more step ends at -2.
        Assert.Equal(21.8 - 10 * 2.2, body.velocity.x, 3);
        Host.Run(0.02f);
        Assert.Equal(-0.2 - 2 + 0.2, body.velocity.x, 3);
    }

    [Fact]
    public void AWheelStartsLeftAndTurnsRightAtTheLeftEnd()
    {
        GameObject wheel = new GameObject("wheel");
        Rigidbody2D body = wheel.AddComponent<Rigidbody2D>();
        wheel.AddComponent<forwheel>().myforce = 100;

        // The wheel starts moving left at -2 after one step; after touching lb, one step brings it
        // back to 0.
        Host.Run(0.02f);
        Assert.Equal(-2, body.velocity.x, 3);

        Trigger(wheel, Tagged("lb"));
        Host.Run(0.02f);
        Assert.Equal(0, body.velocity.x, 3);
    }

    [Fact]
    public void ThePlayerMakesTheOtherObjectAppear()
    {
        appearother trigger = new GameObject("trigger").AddComponent<appearother>();
        GameObject hidden = Assign(trigger, "myobject")["myobject"];
        hidden.SetActive(false);

        // The player's touch shows the hidden object.
        Trigger(trigger.gameObject, Tagged("p"));

        Assert.True(hidden.activeSelf);
    }

    [Fact]
    public void OnlyABlueContactRemovesTheBlock()
    {
        bluedestroy trigger = new GameObject("trigger").AddComponent<bluedestroy>();
        GameObject block = Assign(trigger, "block")["block"];

        // A player contact leaves the block standing; only a blue contact destroys it.
        Trigger(trigger.gameObject, Tagged("p"));
        Assert.True(block != null);
        Trigger(trigger.gameObject, Tagged("blue"));
        Assert.True(block == null);
    }
}
