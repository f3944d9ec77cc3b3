// Stand-in for the ad helper that the scripts call (IMO.GalriTraUtils). It shows no ad: it counts
// what was asked for, where the host can read it.
namespace IMO
{
    public class GalriTraUtils
    {
        public static GalriTraUtils THIS = new GalriTraUtils();

        public int interstitials;
        public int rewardedVideos;

        public void CallShowInterstitial()
        {
            interstitials++;
        }

        public void CallShowRewardedVideo()
        {
            rewardedVideos++;
        }
    }
}
