// Plain stand-ins for the four ad services that AdCaller calls: no network; showing an ad prints one line.
using System;

namespace ChartboostSDK
{
    public enum CBLocation { Default, HomeScreen }

    public static class Chartboost
    {
        public static void cacheInterstitial(CBLocation location) { }
        public static void showInterstitial(CBLocation location) { Console.WriteLine("Chartboost interstitial at " + location); }
    }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool ready = true;
        public static void Initialize(string gameId) { }
        /// <summary>
        /// Returns the settable flag, true even before Initialize; real Unity Ads is true only
        /// after an ad loads.
        /// </summary>
        public static bool IsReady() { return ready; }
        public static void Show() { Console.WriteLine("Unity Ads video"); }
    }
}

public static class HeyzapAds
{
    public const int FLAG_NO_OPTIONS = 0;
    public static void start(string publisherId, int options) { }
}

public static class HZVideoAd
{
    static bool available;
    public static void fetch(string tag) { available = true; }
    public static bool isAvailable(string tag) { return available; }
    public static void show(string tag) { Console.WriteLine("Heyzap video"); available = false; }
}

public static class HZInterstitialAd { public static void show(string tag) { Console.WriteLine("Heyzap interstitial"); } }

namespace GoogleMobileAds.Api
{
    public enum AdSize { SmartBanner }
    public enum AdPosition { Top }

    public class AdRequest
    {
        public class Builder { public AdRequest Build() { return new AdRequest(); } }
    }

    public class BannerView
    {
        public BannerView(string adUnitId, AdSize size, AdPosition position) { }
        public void LoadAd(AdRequest request) { Console.WriteLine("AdMob banner"); }
    }

    public class InterstitialAd
    {
        bool loaded;
        public InterstitialAd(string adUnitId) { }
        /// <summary>
        /// Loaded at once here; real AdMob loads over the network, later.
        /// </summary>
        public void LoadAd(AdRequest request) { loaded = true; }
        public bool IsLoaded() { return loaded; }
        public void Show() { Console.WriteLine("AdMob interstitial"); loaded = false; }
    }
}
