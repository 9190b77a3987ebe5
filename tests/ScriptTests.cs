/*
 * Checks the lines that the level buttons and the ads object print, by capturing console output
 * and comparing it line by line. Printed swaps Console.Out for a StringWriter around one action
 * and returns the non-empty lines written. Start reaches the non-public Start method through
 * reflection, in the same way Example does.
 */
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
            // Restoring in finally returns the console even when the action throws, so later tests
            // do not write into a dead buffer.
            Console.SetOut(console);
        }
        // RemoveEmptyEntries drops the empty piece after the final newline, so "a\nb\n" yields two
        // entries.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    // Calls Start as the engine does when the object starts.
    private static void Start(FenneviaFiveAds ads)
    {
        typeof(FenneviaFiveAds).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ads, null);
    }

    [Fact]
    public void ButtonsLoadAPageAndLeadBackToTheMenu()
    {
        Assert.Equal(new[] { "Level loaded: Counter Freeze", "Level loaded: Menu" },
            Printed(() => { new sceneswitch().level(); new sceneswitch13().level(); }));
    }

    [Fact]
    public void StartRequestsTheBannerAtTheBottomAndLoadsTheInterstitial()
    {
        Assert.Equal(new[]
        {
            "Banner loaded: ca-app-pub-0000000000000000/BANNER_AD_UNIT_ID at Bottom",
            "Interstitial loaded: " + Interstitial
        }, Printed(() => Start(new FenneviaFiveAds())));
    }

    [Fact]
    public void ShowInterstitialShowsTheLoadedInterstitial()
    {
        FenneviaFiveAds ads = new FenneviaFiveAds();
        // Start's banner and interstitial load lines are captured and discarded here, so only the
        // show line is compared.
        Printed(() => Start(ads));
        Assert.Equal(new[] { "Interstitial shown: " + Interstitial }, Printed(ads.showInterstitial));
    }
}
