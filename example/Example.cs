// Plays the engine's part: starts the ads object as the engine does, then presses each button
// named on the command line, in order.
using System;
using System.Reflection;

public static class Example
{
    public static void Main(string[] args)
    {
        FenneviaFiveAds ads = new FenneviaFiveAds();
        typeof(FenneviaFiveAds).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ads, null);
        foreach (string name in args)
        {
            if (name == "showInterstitial")
            {
                ads.showInterstitial();
                continue;
            }
            Type script = typeof(FenneviaFiveAds).Assembly.GetType(name);
            MethodInfo level = script == null ? null : script.GetMethod("level");
            if (level == null)
            {
                Console.WriteLine("No such button: " + name);
                continue;
            }
            level.Invoke(Activator.CreateInstance(script), null);
        }
    }
}
