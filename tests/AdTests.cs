/*
 * Drives the scene's ad code against the stubbed SDKs and checks what each call printed to the
 * console. The constructor clears PlayerPrefs and NO_FILL, sets Android and redirects Console to a
 * buffer, so each test starts alike. StartGame serves a settings text on a local HttpListener and
 * sends Start, and TakeOutput returns and clears the text printed since its last call. Static
 * state such as the shared AdvertisementHandler carries over between tests, so tests that rely on
 * loaded settings call StartGame first.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class AdTests
{
	private StringWriter output = new StringWriter ();

	public AdTests()
	{
		PlayerPrefs.DeleteAll ();
		Environment.SetEnvironmentVariable ("NO_FILL", null);
		Application.platform = RuntimePlatform.Android;
		Console.SetOut (output);
	}

	/// <summary>
	/// Starts the scene's AdInitializer as the engine does, with the given settings served at the
	/// settings URL; the SDK set-up runs again each time.
	/// </summary>
	private static void StartGame(string settings)
	{
		// Clears AdInitializer's private static initialized field by reflection; the name must
		// match that field, or GetField returns null and SetValue throws.
		typeof(AdInitializer).GetField ("initialized", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, false);
		HttpListener listener = new HttpListener ();
		listener.Prefixes.Add ("http://localhost:8765/");
		listener.Start ();
		// The callback answers one request with the settings as UTF-8. The stubbed coroutine and
		// WWW finish the fetch within SendMessage("Start"), so the listener can close right after,
		// and any later fetch then fails.
		listener.BeginGetContext (result => {
			HttpListenerContext context = listener.EndGetContext (result);
			byte[] body = Encoding.UTF8.GetBytes (settings);
			context.Response.OutputStream.Write (body, 0, body.Length);
			context.Response.Close ();
		}, null);
		new AdInitializer ().SendMessage ("Start");
		listener.Close ();
	}

	private string TakeOutput()
	{
		string text = output.ToString ();
		output.GetStringBuilder ().Clear ();
		return text;
	}

	[Fact]
	public void StartLoadsAdsAndTheServedSettings()
	{
		// With AppLovin at 100 percent and no skips, the GameComplete event is expected to pick
		// AppLovin.
		StartGame ("GameComplete 0 AppLovin:100\n");
		Assert.True (AdInitializer.interstitial.IsLoaded ());
		Assert.NotNull (AdInitializer.bannerView);
		Assert.Equal (MASHGameplaySettings.getTotalNoOfLevels (), PlayerPrefs.GetInt ("TotalLevels"));
		new AdInitializer ().SendMessage ("ShowGameCompleteScreenAddNonStatic");
		Assert.Contains ("[AppLovin] interstitial shown", TakeOutput ());
	}

	[Fact]
	public void GameEventShowsTheNetworkItsSettingsPickAndLogsToFlurry()
	{
		StartGame ("GamePause 0 Chartboost:100\n");
		TakeOutput ();
		AdInitializer.ShowGamePausedAdd ();
		string log = TakeOutput ();
		Assert.Contains ("[Flurry] LogEvent GamePause", log);
		Assert.Contains ("[Chartboost] interstitial shown", log);
	}

	[Fact]
	public void AClosedAdmobInterstitialIsReplacedSoTheNextEventShowsAdmobAgain()
	{
		StartGame ("GameStart 0 Admob:100\n");
		TakeOutput ();
		// The stub closes the first interstitial at once and will not reload a shown one, so a
		// second AdMob show needs a fresh InterstitialAd.
		AdInitializer.ShowGameStartedAdd ();
		AdInitializer.ShowGameStartedAdd ();
		Assert.Equal (2, Regex.Matches (TakeOutput (), "\\[AdMob\\] interstitial shown").Count);
	}

	[Fact]
	public void WithNothingElseFilledAnAdmobPickEndsInVungleAndTheBannerFailureIsLogged()
	{
		// Every network but Vungle reports no fill, so the banner load fails at start and the
		// AdMob pick for GameFail must end in Vungle's video, with no interstitial shown.
		Environment.SetEnvironmentVariable ("NO_FILL", "AdMob,Chartboost,UnityAds,AppLovin,AdColony");
		StartGame ("GameFail 0 Admob:100\n");
		Assert.Contains ("Banner did Failed To Load....", TakeOutput ());
		AdInitializer.ShowGameFaillScreenAdd ();
		string log = TakeOutput ();
		Assert.Contains ("[Vungle] video shown", log);
		Assert.DoesNotContain ("interstitial shown", log);
	}

	[Fact]
	public void BannerShowsOnlyOnAndroid()
	{
		StartGame ("");
		TakeOutput ();
		AdInitializer.ShowBannerView ();
		Assert.Contains ("[AdMob] banner shown", TakeOutput ());
		// Application.platform is a plain field in the stub, so the test can switch to iOS; the
		// constructor resets it to Android.
		Application.platform = RuntimePlatform.IPhonePlayer;
		AdInitializer.ShowBannerView ();
		Assert.DoesNotContain ("banner shown", TakeOutput ());
	}

	[Fact]
	public void FinishedRewardedVideoCreditsCoinsAndNoVideoAnswersFalse()
	{
		StartGame ("");
		AdInitializer.ShowUnityAdIncentivizedGetCoins ();
		// One finished rewarded video is expected to credit 10000 coins; the Unity Ads stub always
		// reports Finished.
		Assert.Equal (10000, PlayerPrefs.GetInt ("TotalCoins"));
		Environment.SetEnvironmentVariable ("NO_FILL", "UnityAds");
		// played starts true, so a callback that never runs fails the assertion just as a true
		// answer would.
		bool played = true;
		AdInitializer.ShowUnityAdIncentivized (result => played = result);
		Assert.False (played);
	}

	[Fact]
	public void AfterDisableAllAdsNoEventShowsAnAd()
	{
		// Each of six events is set to a different network at 100 percent, so after DisableAllAds
		// any " shown" line would reveal an ad still served.
		StartGame ("PlayButtonPress 0 Admob:100\nGameplayStart 0 Chartboost:100\nGamePause 0 UnityAd:100\n"
			+ "GameComplete 0 AppLovin:100\nGameFail 0 AdColony:100\nGameplayHome 0 Vungle:100\n");
		TakeOutput ();
		AdInitializer.DisableAllAds ();
		string log = TakeOutput ();
		Assert.Equal (1, PlayerPrefs.GetInt ("RemoveAds"));
		Assert.Contains ("[AdMob] banner destroyed", log);
		Assert.Contains ("[AdMob] interstitial destroyed", log);
		AdInitializer.ShowStartButtonPressAdd ();
		AdInitializer.ShowGamePlayStartAdd ();
		AdInitializer.ShowGamePausedAdd ();
		AdInitializer.ShowGameCompleteScreenAdd ();
		AdInitializer.ShowGameFaillScreenAdd ();
		AdInitializer.ShowBackToMainMenuScreenAdd ();
		Assert.DoesNotContain (" shown", TakeOutput ());
	}

	[Fact]
	public void StorePacksAddTheirAmountsAndUnlockAllLevelsUsesTotalLevels()
	{
		StartGame ("");
		// Starting from cleared PlayerPrefs, coin pack two must add 60000 and diamond pack three
		// must add 20.
		AdInitializer.PurchaseCoinsTwo ();
		AdInitializer.PurchaseDiamondsThree ();
		AdInitializer.UnlockAllLevels ();
		Assert.Equal (60000, PlayerPrefs.GetInt ("TotalCoins"));
		Assert.Equal (20, PlayerPrefs.GetInt ("TotalDiamonds"));
		Assert.Equal (MASHGameplaySettings.getTotalNoOfLevels (), PlayerPrefs.GetInt ("UnlockedLevelsCount"));
	}

	[Fact]
	public void LinksOpenTheBrandsPageAndTheStorePage()
	{
		AdInitializer.ApplicationUploadBrand = Brand.ObneTro;
		AdInitializer.MoreAppsButtonPress ();
		AdInitializer.ApplicationUploadBrand = Brand.BrasaLix;
		AdInitializer.MoreAppsButtonPress ();
		AdInitializer.RateUsButtonPress ();
		// Replace strips carriage returns so the \n-joined expectation matches Console output
		// whatever newline the platform writes.
		Assert.Equal ("[Application] OpenURL " + AdInitializer.MORE_APPS_URL_MASH + "\n"
			+ "[Application] OpenURL " + AdInitializer.MORE_APPS_URL_JS + "\n"
			+ "[Application] OpenURL https://play.google.com/store/apps/details?id=" + MASHSettings.getANDROID_PACKAGE () + "\n",
			TakeOutput ().Replace ("\r", ""));
	}

	[Fact]
	public void TheFifthEventOpensTheRatingPageOnce()
	{
		StartGame ("");
		// Four shows must stay under the five-event limit; of the next three, only the fifth opens
		// the store page, since RatingAsked is stored at once.
		for (int i = 0; i < 4; i++) {
			AdInitializer.ShowGameCompleteScreenAdd ();
		}
		Assert.DoesNotContain ("OpenURL", TakeOutput ());
		for (int i = 0; i < 3; i++) {
			AdInitializer.ShowGameCompleteScreenAdd ();
		}
		Assert.Single (Regex.Matches (TakeOutput (), "OpenURL .*details\\?id=" + MASHSettings.getANDROID_PACKAGE ()));
	}

	[Fact]
	public void BackButtonLoadsTheMainMenu()
	{
		new AdsTestSceneHandler ().SendMessage ("BackButtonPressed");
		Assert.Contains ("[Application] LoadLevel MainMenu", TakeOutput ());
	}

	[Fact]
	public void RangesLieEndToEnd()
	{
		AdvertisementEvent adEvent = new AdvertisementEvent ();
		// Shares 50, 30 and 20 become back-to-back ranges 0–50, 50–80 and 80–100, and
		// MaximumPercentage is their sum, 100.
		adEvent.Advertisements = new AdvertisementInfo[] { Ad (AdvertisementType.Admob, 50), Ad (AdvertisementType.Chartboost, 30), Ad (AdvertisementType.UnityAd, 20) };
		adEvent.RefreshAdvertisementRandomRangeLimits ();
		Assert.Equal (new int[] { 0, 50, 50, 80, 80, 100 }, new int[] {
			adEvent.Advertisements[0].RandomRangeStart, adEvent.Advertisements[0].RandomRangeEnd,
			adEvent.Advertisements[1].RandomRangeStart, adEvent.Advertisements[1].RandomRangeEnd,
			adEvent.Advertisements[2].RandomRangeStart, adEvent.Advertisements[2].RandomRangeEnd });
		Assert.Equal (100, adEvent.MaximumPercentage);
	}

	[Fact]
	public void SkipCountTwoSkipsTwoEventsThenShows()
	{
		AdvertisementEvent adEvent = new AdvertisementEvent ();
		adEvent.DefinedName = AdvertisementEventType.GameFail;
		// With SkipCount 2, the first two calls answer NONE and the third gives Vungle, whose
		// share covers the whole range.
		adEvent.SkipCount = 2;
		adEvent.Advertisements = new AdvertisementInfo[] { Ad (AdvertisementType.Vungle, 100) };
		adEvent.RefreshAdvertisementRandomRangeLimits ();
		Assert.Equal (AdvertisementType.NONE, adEvent.GetRandomAdTypeShownThisTime ());
		Assert.Equal (AdvertisementType.NONE, adEvent.GetRandomAdTypeShownThisTime ());
		Assert.Equal (AdvertisementType.Vungle, adEvent.GetRandomAdTypeShownThisTime ());
	}

	[Fact]
	public void LoaderKeepsItsSettingsWhenTheFileCannotBeFetched()
	{
		StartGame ("GameStart 0 Vungle:100\n");
		// StartGame closed its listener, so this second fetch fails; the events StartGame loaded
		// must survive, and GameStart still answers Vungle.
		new AdInitializer ().StartCoroutine (AdvertisementHandler.GetInstance ().LoadAdvertisementSettingsOnline ());
		Assert.Contains ("Advertisement Settings Could Not Be Read", TakeOutput ());
		Assert.Equal (AdvertisementType.Vungle, AdvertisementHandler.GetInstance ().GetAdTypeToShowAtAdEvent (AdvertisementEventType.GameStart));
	}

	private static AdvertisementInfo Ad(AdvertisementType type, int percentage)
	{
		AdvertisementInfo info = new AdvertisementInfo ();
		info.Type = type;
		info.Percentage = percentage;
		return info;
	}
}
