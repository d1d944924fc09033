// Stand-in for the AppLovin SDK: a preloaded interstitial is ready unless NO_FILL names AppLovin;
// a shown one is used up.
using System;

public class AppLovin
{
	private static bool preloaded;

	public static void InitializeSdk()
	{
		Console.WriteLine ("[AppLovin] SDK initialised");
	}

	public static void PreloadInterstitial()
	{
		preloaded = true;
	}

	public static bool HasPreloadedInterstitial()
	{
		return preloaded && !NoFill.Has ("AppLovin");
	}

	public static void ShowInterstitial()
	{
		preloaded = false;
		Console.WriteLine ("[AppLovin] interstitial shown");
	}
}
