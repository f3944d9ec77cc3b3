/*
 * Tests for the menu scripts, run on the simulated host that SceneTest resets before each test.
 * Character selection must store a number under "selection" and show only the matching o1 to o4
 * object. The buttons must open the store page, ask GalriTraUtils.THIS for interstitials and load
 * scenes. The ad script must count interstitials and rewarded videos apart, the shop must show
 * "Points" and record asked SKUs, and Escape must quit.
 */
using IMO;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
    [Fact]
    public void TheChosenCharacterIsStoredAndShownAlone()
    {
        characterselection screen = new GameObject("screen").AddComponent<characterselection>();
        // The returned map lets the test read the activeSelf of the same objects the script now
        // holds.
        var o = Assign(screen, "o1", "o2", "o3", "o4");

        // One 0.02 s step lets the screen start: with nothing saved it stores 4, yet o1 is the one
        // shown.
        Host.Run(0.02f);
        Assert.Equal(4, PlayerPrefs.GetInt("selection"));
        Assert.Equal(new[] { true, false, false, false }, new[] { o["o1"].activeSelf, o["o2"].activeSelf, o["o3"].activeSelf, o["o4"].activeSelf });

        screen.my2();
        Assert.Equal(2, PlayerPrefs.GetInt("selection"));
        Assert.Equal(new[] { false, true, false, false }, new[] { o["o1"].activeSelf, o["o2"].activeSelf, o["o3"].activeSelf, o["o4"].activeSelf });

        // my4 must store 1, so the stored number does not follow the method's name.
        screen.my4();
        Assert.Equal(1, PlayerPrefs.GetInt("selection"));
    }

    [Fact]
    public void TheSelectionButtonsAskForAnAdAndLeave()
    {
        characterselection screen = new GameObject("screen").AddComponent<characterselection>();
        Assign(screen, "o1", "o2", "o3", "o4");
        Host.Run(0.02f);

        screen.myreview();
        Assert.Equal("market://details?id=com.example.sampleapp", Application.openedURL);

        // The interstitial is asked for at once, but the scene is still "test" at 0.98 s and
        // "menusence" at 1.02 s, so the load waits about one second.
        screen.playbutton();
        Assert.Equal(1, GalriTraUtils.THIS.interstitials);
        Host.Run(0.98f);
        Assert.Equal("test", Application.loadedLevelName);
        Host.Run(0.04f);
        Assert.Equal("menusence", Application.loadedLevelName);

        // The count reaches 2 because THIS is only reset per test, and "star" loads with no wait.
        screen.backlevel();
        Assert.Equal(2, GalriTraUtils.THIS.interstitials);
        Assert.Equal("star", Application.loadedLevelName);
    }

    [Fact]
    public void EachAdButtonAsksForItsAd()
    {
        AdsScript ads = new GameObject("ads").AddComponent<AdsScript>();

        ads.ShowBanner();
        ads.DestroyBanner();
        // Banner calls must not count as interstitials.
        Assert.Equal(0, GalriTraUtils.THIS.interstitials);
        ads.ShowUnityAd();
        ads.ShowInterstitial();
        ads.ShowChartboostInterstitial();
        ads.ShowVungleAd();
        ads.ShowPriorityAd();
        // Each of the five calls counts one interstitial.
        Assert.Equal(5, GalriTraUtils.THIS.interstitials);
        Assert.Equal(0, GalriTraUtils.THIS.rewardedVideos);
        // The rewarded video goes to its own counter and leaves the interstitial count at 5.
        ads.ShowChartboostRewardVideo();
        Assert.Equal(1, GalriTraUtils.THIS.rewardedVideos);
        Assert.Equal(5, GalriTraUtils.THIS.interstitials);
    }

    [Fact]
    public void PointsShowAndAPurchaseIsAnsweredUnpaid()
    {
        PlayerPrefs.SetInt("Points", 7);
        InappPurchases shop = new GameObject("shop").AddComponent<InappPurchases>();
        shop.pointsText = new GameObject("points").AddComponent<UnityEngine.UI.Text>();
        shop.productSKU = "points100";

        Host.Run(0.02f);
        Assert.Equal("7", shop.pointsText.text);
        PlayerPrefs.SetInt("Points", 9);
        // The text follows a later change to "Points", so it is reread while the scene runs, not
        // only at start.
        Host.Run(0.02f);
        Assert.Equal("9", shop.pointsText.text);

        // The SKU must reach PurchaseManager.asked, while the text stays "9" because no payment is
        // answered.
        shop.PurchaseItem();
        Host.Run(0.02f);
        Assert.Equal("points100", PurchaseManager.asked[PurchaseManager.asked.Count - 1]);
        Assert.Equal("9", shop.pointsText.text);
    }

    [Fact]
    public void ANotificationIsScheduledAndTheBackButtonQuits()
    {
        NotificationsScript notifications = new GameObject("notifications").AddComponent<NotificationsScript>();

        notifications.ScheduleLocalNotification();
        // The last scheduled entry holds the title, message and the number 10.
        Assert.Equal(("Title", "This is a local notification", 10), LocalNotificationManager.scheduled[LocalNotificationManager.scheduled.Count - 1]);

        Host.Run(0.02f);
        Assert.False(Application.quitCalled);
        // Quitting waits for Escape to be released, not for the scene to run.
        Input.Release(KeyCode.Escape);
        Host.Run(0.02f);
        Assert.True(Application.quitCalled);
    }
}
