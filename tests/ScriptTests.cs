using System;
using System.IO;
using System.Reflection;
using Xunit;

// Every test here swaps the console, so they stay in one class and don't run side by side.
public class ScriptTests
{
    private const string Interstitial = "ca-app-pub-0000000000000000/INTERSTITIAL_AD_UNIT_ID";

    private static string[] Printed(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    // Calls Start or OnDestroy as the engine does when the object starts or is destroyed.
    private static void Call(FenneviaFiveAds ads, string message)
    {
        typeof(FenneviaFiveAds).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ads, null);
    }

    [Fact]
    public void ButtonsLoadAPageAndLeadBackToTheMenu()
    {
        Assert.Equal(new[] { "Level loaded: Counter Freeze", "Level loaded: Menu" },
            Printed(() => { new sceneswitch().level(); new sceneswitch13().level(); }));
    }

    [Fact]
    public void StartRequestsTheBannerAtTheBottomAndLoadsTheInterstitialAndDestroyReleasesThem()
    {
        FenneviaFiveAds ads = new FenneviaFiveAds();
        Assert.Equal(new[]
        {
            "Banner loaded: ca-app-pub-0000000000000000/BANNER_AD_UNIT_ID at Bottom",
            "Interstitial loaded: " + Interstitial
        }, Printed(() => Call(ads, "Start")));
        Assert.Equal(new[]
        {
            "Banner destroyed: ca-app-pub-0000000000000000/BANNER_AD_UNIT_ID",
            "Interstitial destroyed: " + Interstitial
        }, Printed(() => Call(ads, "OnDestroy")));
    }

    [Fact]
    public void ShowInterstitialShowsTheLoadedInterstitial()
    {
        FenneviaFiveAds ads = new FenneviaFiveAds();
        Printed(() => Call(ads, "Start"));
        Assert.Equal(new[] { "Interstitial shown: " + Interstitial }, Printed(ads.showInterstitial));
    }
}
