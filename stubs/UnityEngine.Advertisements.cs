// Stand-in for the Unity Ads SDK (UnityEngine.Advertisements): a video is ready once the SDK is
// initialised, a show prints one line, and a rewarded video always calls back Finished.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public bool pause;
		public Action<ShowResult> resultCallback;
	}

	public class Advertisement
	{
		private static bool initialized;

		public static void Initialize(string gameId)
		{
			initialized = true;
			Console.WriteLine ("[UnityAds] initialised with " + gameId);
		}

		public static bool IsReady(string placementId = null)
		{
			return initialized && !NoFill.Has ("UnityAds");
		}

		public static bool isReady(string placementId = null)
		{
			return IsReady (placementId);
		}

		public static void Show(string placementId = null, ShowOptions options = null)
		{
			Console.WriteLine ("[UnityAds] " + (placementId ?? "video") + " shown");
			if (options != null && options.resultCallback != null) {
				options.resultCallback (ShowResult.Finished);
			}
		}
	}
}
