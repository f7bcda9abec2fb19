/*
 * Abstract ad operations for a subclass to implement, each acting on the ad slot given by a name
 * string; the two bool members answer queries and the rest are commands.
 */
namespace SXPluginSDK
{
    public abstract class SXADSPlugin
    {


        public abstract void Create(string name);

        /// <summary>
        /// Like Create, but also takes an integer position and size.
        /// </summary>
        public abstract void CreateCustom(string name,int x,int y,int width,int height);

        public abstract void LoadAds(string name);

        public abstract void ShowAds(string name);

        public abstract void HideAds(string name);

        public abstract bool AdsIsReady(string name);

        public abstract void ForceUpdatePosition(string name,int x,int y);

        public abstract void Destory(string name);

        public abstract bool IsPermission(string name);

    }
}
