/*
 * Tests for pickups and counters that keep their state in PlayerPrefs, each built on a fresh
 * scene. Trigger sends OnTriggerEnter2D to a pickup from an object tagged "p".
 */
using UnityEngine;
using Xunit;

public class PickupTests : SceneTest
{
    [Fact]
    public void AStarAddsOneAndIsGone()
    {
        PlayerPrefs.SetInt("star", 1);
        GameObject star = new GameObject("star");
        star.AddComponent<forstar>();
        // Running 0.1 s first lets the pickup start before it is touched.
        Host.Run(0.1f);

        Trigger(star, Tagged("p"));

        Assert.Equal(2, PlayerPrefs.GetInt("star"));
        // The engine's null check shows the star is destroyed at once.
        Assert.True(star == null);
    }

    [Fact]
    public void AParticleStarAddsOnePlaysLeavesItsParticlesAndIsGoneLater()
    {
        PlayerPrefs.SetInt("star", 1);
        GameObject star = new GameObject("star");
        star.GetComponent<Transform>().position = new Vector3(3, 4, 0);
        AudioSource source = star.AddComponent<AudioSource>();
        CircleCollider2D collider = star.AddComponent<CircleCollider2D>();
        forstarpartical pickup = star.AddComponent<forstarpartical>();
        pickup.myclip = new AudioClip();
        Transform particles = new GameObject("particles").GetComponent<Transform>();
        pickup.mytrans = particles;
        Host.Run(0.1f);

        Trigger(star, Tagged("p"));

        Assert.Equal(2, PlayerPrefs.GetInt("star"));
        Assert.Equal(new[] { pickup.myclip }, source.played);
        // mytrans must now point at a clone placed at the star, and the collider is off, so a
        // second touch can't count.
        Assert.NotSame(particles, pickup.mytrans);
        Assert.Equal("particles(Clone)", pickup.mytrans.gameObject.name);
        Assert.Equal(new Vector3(3, 4, 0), pickup.mytrans.position);
        Assert.False(collider.enabled);
        // The star lasts 0.5 s, while the clone stays after it.
        GoneAfter(star, 0.5f);
        Assert.True(pickup.mytrans.gameObject != null);
    }

    [Theory]
    [InlineData(0, 9)]
    [InlineData(1, 5)]
    [InlineData(2, 7)]
    public void TheScoreBarRestoresTheCheckpointsStarsAndHidesItsStars(int checkpoint, int star)
    {
        // Checkpoint 0 keeps star at 9, 1 restores counterc1 (5), and 2 restores counterc2 (7).
        PlayerPrefs.SetInt("star", 9);
        PlayerPrefs.SetInt("counterc1", 5);
        PlayerPrefs.SetInt("counterc2", 7);
        PlayerPrefs.SetInt("checkpointvalue", checkpoint);
        forscorebar bar = new GameObject("scorebar").AddComponent<forscorebar>();
        var stars = Assign(bar, "s1", "s2", "s3", "s4", "s5", "s6", "s7", "s8", "s9", "s10", "s11", "s12", "s13", "s14", "s15");

        Host.Run(0.02f);

        Assert.Equal(star, PlayerPrefs.GetInt("star"));
        // All fifteen star objects are hidden after one step.
        Assert.All(stars.Values, s => Assert.False(s.activeSelf));
    }

    [Theory]
    [InlineData(0, 5)]
    [InlineData(3, 3)]
    public void LivesAreFiveWhenNoneWereSaved(int saved, int lives)
    {
        // A saved 0 becomes 5, and any other saved value is kept.
        PlayerPrefs.SetInt("totallives", saved);
        new GameObject("lives").AddComponent<addlive>();

        Host.Run(0.1f);

        Assert.Equal(lives, PlayerPrefs.GetInt("totallives"));
    }

    [Fact]
    public void TheLivesAnimatorStartsAtZero()
    {
        GameObject lives = new GameObject("lives");
        Animator animator = lives.AddComponent<Animator>();
        // Starting at 4 shows that getlives sets the value to 0 rather than leaving a default.
        animator.SetInteger("life", 4);
        lives.AddComponent<getlives>();

        Host.Run(0.02f);

        Assert.Equal(0, animator.GetInteger("life"));
    }
}
