/*
 * Abstract entry point for a channel: three Init methods take config strings for ads, analysis and
 * other SDKs, and three properties return the matching plugin objects. The pause, exit and
 * more-games hooks do nothing unless a subclass overrides them.
 */
using UnityEngine;

namespace SXPluginSDK
{
    public abstract class SXSystem
    {
        public abstract void InitADS(string adsCfg,float scaleFactor);

        public abstract void InitAnalysis(string analysisCfg);

        public abstract void InitOtherSDK(string otherSDKCfg);

        public abstract string ChannelName { get; }

        public abstract SXADSPlugin SXADSPlugin { get; }

        public abstract SXAnalysisPlugin SXAnalysisPlugin { get; }

        public abstract SXOtherSDKPlugin SXOtherSDKPlugin { get; }

        public virtual void SetAppPauseOnBackground(bool pause)
        {

        }

        public virtual void ExiteGame()
        {

        }


        public virtual void OpenMoreGameByAppID(string appID)
        {
        }


    }
}
