/*
 * Each public ad method forwards to the static IMO.GalriTraUtils.THIS instance: five of them
 * request an interstitial, ShowChartboostRewardVideo requests a rewarded video, and the banner
 * methods do nothing.
 */
using UnityEngine;

public class AdsScript : MonoBehaviour {

    public GameObject chartboostRewardVideoButton;

    void Update()
    {
      
    }


    public void ShowUnityAd()
    {
        IMO.GalriTraUtils.THIS.CallShowInterstitial();
    }

    public void ShowInterstitial()
    {
        IMO.GalriTraUtils.THIS.CallShowInterstitial();
    }

    public void ShowBanner()
    {
    }
    
    public void DestroyBanner()
    {
    }

    public void ShowChartboostInterstitial()
    {
        IMO.GalriTraUtils.THIS.CallShowInterstitial();
    }

    public void ShowVungleAd()
    {
        IMO.GalriTraUtils.THIS.CallShowInterstitial();
    }

    /// <summary>
    /// Picks no provider by priority; it shows the same interstitial as the other Show methods.
    /// </summary>
    public void ShowPriorityAd()
    {
        IMO.GalriTraUtils.THIS.CallShowInterstitial();
    }

    /// <summary>
    /// The only method here that requests a rewarded video.
    /// </summary>
    public void ShowChartboostRewardVideo()
    {
        IMO.GalriTraUtils.THIS.CallShowRewardedVideo();
    }
}
