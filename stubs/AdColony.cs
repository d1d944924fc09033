// Stand-in for the AdColony SDK: a video is available once the SDK is configured, unless NO_FILL
// names AdColony; a shown video finishes at once.
using System;

public class AdColony
{
	private static bool configured;

	public static event Action<bool> OnVideoFinished;

	public static void Configure(string appId)
	{
		configured = true;
		Console.WriteLine ("[AdColony] configured with " + appId);
	}

	public static bool IsVideoAvailable()
	{
		return configured && !NoFill.Has ("AdColony");
	}

	public static void ShowVideoAd()
	{
		Console.WriteLine ("[AdColony] video shown");
		if (OnVideoFinished != null) {
			OnVideoFinished (true);
		}
	}
}
