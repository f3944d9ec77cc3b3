using UnityEngine;

public class AdsScript : MonoBehaviour {

    public GameObject chartboostRewardVideoButton;

    void Update()
    {
      
    }


    /// <summary>
    /// Network names are ignored; this and the other Show methods make one shared interstitial
    /// call.
    /// </summary>
    public void ShowUnityAd()
    {
        ZALDATO.GalriTraUtils.THIS.CallShowInterstitial();
    }

    public void ShowInterstitial()
    {
        ZALDATO.GalriTraUtils.THIS.CallShowInterstitial();
    }

    public void ShowBanner()
    {
    }
    
    public void DestroyBanner()
    {
    }

    public void ShowChartboostInterstitial()
    {
        ZALDATO.GalriTraUtils.THIS.CallShowInterstitial();
    }

    public void ShowVungleAd()
    {
        ZALDATO.GalriTraUtils.THIS.CallShowInterstitial();
    }

    public void ShowPriorityAd()
    {
        ZALDATO.GalriTraUtils.THIS.CallShowInterstitial();
    }

    /// <summary>
    /// Only method that requests a rewarded video instead of an interstitial.
    /// </summary>
    public void ShowChartboostRewardVideo()
    {
        ZALDATO.GalriTraUtils.THIS.CallShowRewardedVideo();
    }
}
