// Stand-in for the AdMob SDK (GoogleMobileAds.Api): a load succeeds and raises OnAdLoaded unless
// NO_FILL names AdMob or the interstitial was shown before, when it raises OnAdFailedToLoad; a shown
// interstitial is used up and closes at once.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest ();
			}
		}
	}

	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize ();
	}

	public enum AdPosition
	{
		Top,
		Bottom
	}

	public class InterstitialAd
	{
		private bool loaded;
		private bool shown;

		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<EventArgs> OnAdFailedToLoad;
		public event EventHandler<EventArgs> OnAdClosed;

		public InterstitialAd(string adUnitId)
		{
		}

		public void LoadAd(AdRequest request)
		{
			loaded = !shown && !NoFill.Has ("AdMob");
			// Load events fire synchronously inside LoadAd here; the AdMob SDK raises them later,
			// once the network request completes.
			EventHandler<EventArgs> handler = loaded ? OnAdLoaded : OnAdFailedToLoad;
			if (handler != null) {
				handler (this, EventArgs.Empty);
			}
		}

		public bool IsLoaded()
		{
			return loaded && !NoFill.Has ("AdMob");
		}

		public void Show()
		{
			loaded = false;
			shown = true;
			Console.WriteLine ("[AdMob] interstitial shown");
			// Closed fires at once here; AdMob raises it only when the user dismisses the ad.
			if (OnAdClosed != null) {
				OnAdClosed (this, EventArgs.Empty);
			}
		}

		public void Destroy()
		{
			loaded = false;
			Console.WriteLine ("[AdMob] interstitial destroyed");
		}
	}

	public class BannerView
	{
		public event EventHandler<EventArgs> OnAdFailedToLoad;

		public BannerView(string adUnitId, AdSize size, AdPosition position)
		{
		}

		public void LoadAd(AdRequest request)
		{
			if (NoFill.Has ("AdMob") && OnAdFailedToLoad != null) {
				OnAdFailedToLoad (this, EventArgs.Empty);
			}
		}

		public void Show()
		{
			Console.WriteLine ("[AdMob] banner shown");
		}

		public void Hide()
		{
			Console.WriteLine ("[AdMob] banner hidden");
		}

		public void Destroy()
		{
			Console.WriteLine ("[AdMob] banner destroyed");
		}
	}
}
