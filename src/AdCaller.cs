/*
 * Shows ads from several networks in a Unity scene. Start prepares each network, adds a top AdMob
 * banner once per run on scene 0, and loads an AdMob interstitial. Update polls PlayerPrefs flags
 * set elsewhere, shows the matching ad and clears the flag, while the public methods show an ad at
 * once or fall back to another network.
 */
using UnityEngine;
using System.Collections;
using ChartboostSDK;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using GoogleMobileAds.Api;
public class AdCaller : MonoBehaviour
{

    InterstitialAd interstitial;
    /// <summary>
    /// Static, so its value survives scene reloads and a second banner isn't created when scene 0
    /// loads again.
    /// </summary>
    public static bool is_banner_Active = false;
    /// <summary>
    /// True while ShowAdWhenReady is polling, so a second start returns at once instead of queuing
    /// two Unity ads.
    /// </summary>
    bool waitingForAd;
  
    // Use this for initialization
    void Start()
    {
        //ChartBoost initialisation
          Chartboost.cacheInterstitial(CBLocation.Default);
        //UNITY initializattion
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
      ///HEYZAP initialisation
        HeyzapAds.start("", HeyzapAds.FLAG_NO_OPTIONS);
        //FETCHING VIDEO FOR STARTUP SHOW
        HZVideoAd.fetch("default");

        if (Application.loadedLevel == 0)
        {
            if (!is_banner_Active)
            {
                BannerView admobAd = new BannerView("", AdSize.SmartBanner, AdPosition.Top);
                AdRequest request = new AdRequest.Builder().Build();
                admobAd.LoadAd(request);
                is_banner_Active = true;
            }
        }
        LoadInt();
    }
    void LoadInt()
    {
        // Initialize an InterstitialAd.
        interstitial = new InterstitialAd("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }
    
    // Update is called once per frame
    void Update()
    {
    
        if (PlayerPrefs.GetInt("Pause") == 1)
        {
            StartCoroutine(ShowAdWhenReady());
            // Cleared straight away so the next frame doesn't start the coroutine again.
            PlayerPrefs.SetInt("Pause",0);
            Debug.Log("this is adscript");
        }
        if (PlayerPrefs.GetInt("GameOverAd") == 1)
        {
            if (interstitial.IsLoaded())
            {
                interstitial.Show();
                // A shown interstitial is replaced by a freshly loaded one for the next game over.
                LoadInt();
            }
            else
            {
                StartCoroutine(ShowAdWhenReady());
            }
          
            PlayerPrefs.SetInt("GameOverAd", 0);
        }
        if (PlayerPrefs.GetInt("ShowAd") == 1)
        {
            HZInterstitialAd.show("default");
            PlayerPrefs.SetInt("ShowAd", 0);
        }
    }

    ////HEYZEP
    public void HeyzapVdo()
    {
        if (HZVideoAd.isAvailable("default"))
        {
            HZVideoAd.show("default");

        }
        else Chartboost.showInterstitial(CBLocation.HomeScreen);
    }
    public void HeyzapInt() { HZInterstitialAd.show("default"); }
    public void AdmobInt() {
        if (interstitial.IsLoaded())
        {
            // Doesn't show the ad here; the flag makes Update show it on the next frame and then
            // reload.
            PlayerPrefs.SetInt("GameOverAd",1);
        }
        else { 
            HZInterstitialAd.show("default");
        }
    }
    public void ChartboostAd() { Chartboost.showInterstitial(CBLocation.Default); }  
    public void UintyAd() 
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
        else if (HZVideoAd.isAvailable("default"))
        {
            HZVideoAd.show("default");
        }  
    }
   /// <summary>
   /// Checks readiness once per frame with no timeout, then shows the Unity ad.
   /// </summary>
   IEnumerator ShowAdWhenReady()
    {
        if (waitingForAd) yield break;
        waitingForAd = true;
        while (!Advertisement.IsReady())
            yield return null;
        waitingForAd = false;
        Advertisement.Show();
    }
}
