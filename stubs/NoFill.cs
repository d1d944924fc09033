// Part of the ad SDK stand-ins: the environment variable NO_FILL lists, comma-separated, the
// networks (AdMob, Chartboost, UnityAds, AppLovin, AdColony, Vungle) that have no ad to give.
using System;

static class NoFill
{
	public static bool Has(string network)
	{
		return Array.IndexOf ((Environment.GetEnvironmentVariable ("NO_FILL") ?? "").Split (','), network) >= 0;
	}
}
