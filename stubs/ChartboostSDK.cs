// Stand-in for the Chartboost SDK (ChartboostSDK): a cached interstitial is ready unless NO_FILL
// names Chartboost; a shown one is used up and raises didDismissInterstitial at once.
using System;

namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation ();
	}

	public class Chartboost
	{
		private static bool cached;

		public static event Action<CBLocation> didDismissInterstitial;
		public static event Action<CBLocation> didClickInterstitial;

		public static void cacheInterstitial(CBLocation location)
		{
			cached = true;
		}

		public static bool hasInterstitial(CBLocation location)
		{
			return cached && !NoFill.Has ("Chartboost");
		}

		public static void showInterstitial(CBLocation location)
		{
			cached = false;
			Console.WriteLine ("[Chartboost] interstitial shown");
			if (didDismissInterstitial != null) {
				didDismissInterstitial (location);
			}
		}

		public static void cacheMoreApps(CBLocation location)
		{
		}

		public static void showMoreApps(CBLocation location)
		{
			Console.WriteLine ("[Chartboost] more apps shown");
		}

		public static void cacheInPlay(CBLocation location)
		{
		}
	}
}
