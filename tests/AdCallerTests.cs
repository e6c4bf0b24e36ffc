/*
 * Runs the program's Main against scripted standard input and checks the printed ad lines, first
 * resetting the static flags that tests change. Run swaps Console input and output, so each input
 * line reaches Main as a button call or a PlayerPrefs flag, followed by one frame.
 */
using System;
using System.IO;
using UnityEngine.Advertisements;
using Xunit;

// One class: the tests share Console and static state, so they run one after another.
public class AdCallerTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this resets flags that an earlier test
    /// cleared.
    /// </summary>
    public AdCallerTests()
    {
        AdCaller.is_banner_Active = true;
        Advertisement.ready = true;
    }

    static string Run(string input)
    {
        Console.SetIn(new StringReader(input));
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        // Main takes no parameters, hence the null argument array.
        typeof(AdCaller).Assembly.EntryPoint.Invoke(null, null);
        return output.ToString();
    }

    [Fact]
    public void StartShowsTheBannerOnceInSceneZero()
    {
        AdCaller.is_banner_Active = false;
        // Both runs share static state, so one expected line means the second Run printed nothing.
        Assert.Equal("AdMob banner\n", Run("\n") + Run("\n"));
    }

    [Fact]
    public void PauseWaitsWhileNoVideoIsReady()
    {
        Advertisement.ready = false;
        Assert.Equal("this is adscript\n", Run("Pause\n\n\n"));
    }

    [Fact]
    public void GameOverLoadsAFreshInterstitialAfterShowingOne()
    {
        Assert.Equal("AdMob interstitial\nAdMob interstitial\n", Run("GameOverAd\nGameOverAd\n"));
    }

    [Fact]
    public void FlagsAndButtonsShowTheirAds()
    {
        Assert.Equal("Unity Ads video\nthis is adscript\nHeyzap interstitial\nHeyzap interstitial\nAdMob interstitial\n"
            + "Heyzap video\nChartboost interstitial at HomeScreen\n"
            + "Chartboost interstitial at Default\nUnity Ads video\n",
            Run("Pause\nShowAd\nHeyzapInt\nAdmobInt\nHeyzapVdo\nHeyzapVdo\nChartboostAd\nUintyAd\n"));
    }

    [Fact]
    public void UintyAdFallsBackToTheHeyzapVideo()
    {
        Advertisement.ready = false;
        Assert.Equal("Heyzap video\n", Run("UintyAd\n"));
    }
}
