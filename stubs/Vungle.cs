// Stand-in for the Vungle SDK: an ad is available once the SDK is started, unless NO_FILL names
// Vungle.
using System;

public class Vungle
{
	private static bool started;

	public static void Init(string androidAppId, string iosAppId)
	{
		started = true;
		Console.WriteLine ("[Vungle] started with " + androidAppId);
	}

	public static bool IsAdvertAvailable()
	{
		return started && !NoFill.Has ("Vungle");
	}

	public static void PlayAd()
	{
		Console.WriteLine ("[Vungle] video shown");
	}
}
