/*
 * Wires a channel to a game listener. The ExampleSystem Init calls each build one plugin, and the
 * ads plugin reports every ad step back to the listener passed to the system. Main runs each name
 * in args through create, load, show if ready, hide and destroy. It then loads a slot that was
 * never created, reports missions and an event, and ends the game. The Init calls must come before
 * the plugin properties are read, because those return fields that stay null until then.
 */
using System.Collections.Generic;
using static System.Console;
namespace SXPluginSDK;

// A channel: its Init calls create its plugins; its ads report to the game's listener.
public class ExampleSystem : SXSystem
{
    readonly ISXADSListener listener;
    SXADSPlugin ads;
    SXAnalysisPlugin analysis;
    SXOtherSDKPlugin other;
    public ExampleSystem(ISXADSListener listener) => this.listener = listener;
    /// <summary>
    /// adsCfg and scaleFactor are unused. A second call replaces the plugin and drops the slots
    /// made on the earlier one.
    /// </summary>
    public override void InitADS(string adsCfg, float scaleFactor) => ads = new ExampleADSPlugin(listener);
    public override void InitAnalysis(string analysisCfg) => analysis = new ExampleAnalysisPlugin();
    public override void InitOtherSDK(string otherSDKCfg) => other = new ExampleOtherSDKPlugin();
    public override string ChannelName => "example";
    public override SXADSPlugin SXADSPlugin => ads;
    public override SXAnalysisPlugin SXAnalysisPlugin => analysis;
    public override SXOtherSDKPlugin SXOtherSDKPlugin => other;
}

// Keeps its ad slots by name, each loaded or not.
public class ExampleADSPlugin : SXADSPlugin
{
    /// <summary>
    /// Maps each slot name to a loaded flag. A name missing from the map counts as never created.
    /// </summary>
    readonly Dictionary<string, bool> slots = new();
    readonly ISXADSListener listener;
    public ExampleADSPlugin(ISXADSListener listener) => this.listener = listener;
    /// <summary>
    /// Calling Create again on an existing name resets it to unloaded instead of adding a
    /// duplicate.
    /// </summary>
    public override void Create(string name) => slots[name] = false;
    public override void CreateCustom(string name, int x, int y, int width, int height) => Create(name);
    public override void LoadAds(string name)
    {
        // Only created slots can load. Any other name gets the reason "not-created" and no flag
        // changes.
        if (!slots.ContainsKey(name))
        {
            listener.onAdFailedToLoad(name, "not-created");
            return;
        }
        slots[name] = true;
        listener.onAdLoaded(name);
    }
    /// <summary>
    /// Performs no slot check, so any name, even an unloaded one, reports opened and then a fixed
    /// reward of 10 "coin".
    /// </summary>
    public override void ShowAds(string name)
    {
        listener.onAdOpened(name);
        listener.onAdRewarded(name, "coin", 10);
    }
    public override void HideAds(string name) => listener.onAdClosed(name);
    /// <summary>
    /// TryGetValue yields false for a missing name, so only a created and loaded slot is ready.
    /// </summary>
    public override bool AdsIsReady(string name) => slots.TryGetValue(name, out bool loaded) && loaded;
    public override void ForceUpdatePosition(string name, int x, int y) { }
    public override void Destory(string name) => slots.Remove(name);
    public override bool IsPermission(string name) => slots.ContainsKey(name);
}

// Prints each mission and event.
public class ExampleAnalysisPlugin : SXAnalysisPlugin
{
    /// <summary>
    /// string.Join formats each KeyValuePair, so { "item", "sword" } prints as "[item, sword]".
    /// </summary>
    public override void CustomEvent(string eventID, Dictionary<string, object> parameters) => WriteLine("event " + eventID + " " + string.Join(" ", parameters));
    public override void onBegin(string missionID) => WriteLine("begin " + missionID);
    public override void onCompleted(string missionID) => WriteLine("completed " + missionID);
    public override void onFaild(string missionID, string failedCause) => WriteLine("failed " + missionID + " " + failedCause);
}

// Keeps the no-op default.
public class ExampleOtherSDKPlugin : SXOtherSDKPlugin
{
}

// The game: prints each ad callback and calls every job of the channel.
public class Program : ISXADSListener
{
    public void onAdLoaded(string adsID) => WriteLine("loaded " + adsID);
    public void onAdFailedToLoad(string adsID, string errorReason) => WriteLine("failed " + adsID + " " + errorReason);
    public void onAdStarted(string adsID) => WriteLine("started " + adsID);
    public void onAdOpened(string adsID) => WriteLine("opened " + adsID);
    public void onAdClosed(string adsID) => WriteLine("closed " + adsID);
    public void onAdLeftApplication(string adsID) => WriteLine("left " + adsID);
    public void onAdRewarded(string adsID, string type, float amount) => WriteLine("rewarded " + adsID + " " + amount + " " + type);
    public void onAdCompleted(string adsID) => WriteLine("completed " + adsID);

    public static void Main(string[] args)
    {
        SXSystem system = new ExampleSystem(new Program());
        system.InitADS("", 1);
        system.InitAnalysis("");
        system.InitOtherSDK("");
        SXADSPlugin ads = system.SXADSPlugin;
        // For "banner", LoadAds flags it loaded, so ShowAds runs. Then it is closed and destroyed.
        foreach (string name in args)
        {
            ads.Create(name);
            ads.LoadAds(name);
            if (ads.AdsIsReady(name))
                ads.ShowAds(name);
            ads.HideAds(name);
            ads.Destory(name);
        }
        // The name was never created, so this prints "failed never-created not-created".
        ads.LoadAds("never-created");
        SXAnalysisPlugin analysis = system.SXAnalysisPlugin;
        analysis.onBegin("level1");
        analysis.onCompleted("level1");
        analysis.onBegin("level2");
        analysis.onFaild("level2", "timeout");
        analysis.CustomEvent("shop", new() { { "item", "sword" } });
        system.SXOtherSDKPlugin.CustomMethod("none", "none");
        system.ExiteGame();
    }
}
