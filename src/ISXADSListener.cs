/*
 * Callbacks for the life of an ad, each naming the ad by its ID string.
 */
namespace SXPluginSDK
{
    public interface ISXADSListener
    {

        void onAdLoaded(string adsID);

        void onAdFailedToLoad(string adsID,string errorReason);

        void onAdStarted(string adsID);

        void onAdOpened(string adsID);

        void onAdClosed(string adsID);

        void onAdLeftApplication(string adsID);

        /// <summary>
        /// Only the reward callback carries values besides the ID: a reward type and a float
        /// amount.
        /// </summary>
        void onAdRewarded(string adsID,string type,float amount);

        void onAdCompleted(string adsID);
    }
}
