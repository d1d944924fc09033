/*
 * Starts several ad networks and Flurry analytics once per process when Start runs, then exposes
 * static methods that game screens call to show ads, toggle the banner, open store or social pages
 * and credit purchased coins or diamonds. ShowAdWithEventType asks AdvertisementHandler which
 * network to use for a game event, and each network's show method falls back to the next when
 * nothing is ready: AdMob, Chartboost, Unity Ads, AppLovin, AdColony, then Vungle. A PlayerPrefs
 * "RemoveAds" value of 1 skips most ad setup and blocks most show calls. The banner and
 * interstitial live in static fields, so Start must run before the static banner and interstitial
 * methods are used.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;
using ChartboostSDK;
using Analytics;

public class AdInitializer : MonoBehaviour {
	/// <summary>
	/// One store page per brand; MoreAppsButtonPress picks the one matching ApplicationUploadBrand.
	/// </summary>
	public static string MORE_APPS_URL_MASH  = "https://play.google.com/store/apps/developer?id=Sample+Publisher+One";
	public static string MORE_APPS_URL_ZENSALIO  = "https://play.google.com/store/apps/developer?id=Sample+Publisher+Two";
	public static string MORE_APPS_URL_LORNETEC = "https://play.google.com/store/apps/developer?id=Sample+Publisher+Three";
	public static string MORE_APPS_URL_ZENMENO  = "https://play.google.com/store/apps/developer?id=Sample+Publisher+Four";
	public static string MORE_APPS_URL_ALSALIX = "https://play.google.com/store/apps/developer?id=Sample+Publisher+Five";
	public static string MORE_APPS_URL_TORTAVIK = "https://play.google.com/store/apps/developer?id=Sample+Publisher+Six";
	public static string MORE_APPS_URL_ZALTENEX = "https://play.google.com/store/apps/developer?id=Sample+Publisher+Seven";
	public static string MORE_APPS_URL_SELLENEX = "https://play.google.com/store/apps/developer?id=Sample+Publisher+Eight";
	public static string MORE_APPS_URL_WELDARO = "https://play.google.com/store/apps/developer?id=Sample+Publisher+Six";
	public static string MORE_APPS_URL_STAIN = "https://play.google.com/store/apps/developer?id=Sample+Publisher+Nine";
	public static string MORE_APPS_URL_JS = "https://play.google.com/store/apps/developer?id=Sample+Publisher+Ten";
	
	/// <summary>
	/// Start replaces these values through InitializeIds before any SDK receives them.
	/// </summary>
	private string FLURRY_API_ANDROID = "YOUR_FLURRY_ANDROID_API_KEY";
	private string FLURRY_API_IOS = "YOUR_FLURRY_IOS_API_KEY";
	
	private string UNITY_ADS = "YOUR_UNITY_ADS_GAME_ID";
	private string UNITY_PROJECT_ID = "YOUR_UNITY_PROJECT_ID";
	
	private string adUnitId = "YOUR_ADMOB_BANNER_AD_UNIT_ID";
	private string adUnitIdIntestetial = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";

	/// <summary>
	/// Set by InitializeIds on every Start and read only by MoreAppsButtonPress.
	/// </summary>
	public static Brand ApplicationUploadBrand;

	/// <summary>
	/// Created by CreateInterstitial and replaced by a fresh object after each close, so callers
	/// must read the field each time instead of keeping a reference.
	/// </summary>
	public static InterstitialAd interstitial;
	public static BannerView bannerView;
	/// <summary>
	/// Static, so SDK setup runs once per process even when Start runs again on another instance.
	/// </summary>
	private static bool initialized = false;
	/// <summary>
	/// Reassigned on each Start, so it refers to the most recently started instance.
	/// </summary>
	public static AdInitializer intance;
	
	public void OnInterClosed(object sender, EventArgs args)
	{
		Debug.Log("Inter did closed....");
		// A closed interstitial cannot be shown again, so a new one is created and requested at once.
		AdInitializer.interstitial.Destroy ();
		CreateInterstitial ();
	}
	
	public void OnBannerFailedToLoad(object sender, EventArgs args)
	{
		Debug.Log("Banner did Failed To Load....");
	}
	
	public void OnInterFailedToLoad(object sender, EventArgs args)
	{
		Debug.Log("Inter did Failed To Load....");
	}
	
	public void OnInterDidLoaded(object sender, EventArgs args)
	{
		Debug.Log("Inter did Loaded....");
	}
	
	/// <summary>
	/// Loads into whatever object interstitial currently holds, so CreateInterstitial must have run
	/// first; ShowAdmobIntestetial also calls this to retry after a miss.
	/// </summary>
	public static void RequestInterstetial()
	{
		Debug.Log ("Requesting Admob Interstetial");
		AdRequest request = new AdRequest.Builder ().Build ();
		AdInitializer.interstitial.LoadAd (request);
	}
	
	/// <summary>
	/// Handlers are attached before the load request, so a load that finishes or fails at once is
	/// still reported.
	/// </summary>
	public void CreateInterstitial()
	{
		AdInitializer.interstitial = new InterstitialAd (adUnitIdIntestetial);
		AdInitializer.interstitial.OnAdClosed += OnInterClosed;
		AdInitializer.interstitial.OnAdLoaded += OnInterDidLoaded;
		AdInitializer.interstitial.OnAdFailedToLoad += OnInterFailedToLoad;

		RequestInterstetial ();
	}

	/// <summary>
	/// Subscribed to Chartboost's dismiss and click events in Start; caching again there means the
	/// next ShowChartboost call can find an interstitial ready.
	/// </summary>
	private void CacheChartboost(CBLocation location)
	{
		Debug.Log ("I am Caching Chartboost");
		Chartboost.cacheInterstitial(location);
	}

	/// <summary>
	/// Every ad id comes from the Android getters, while Flurry receives both keys; this must run
	/// before setup because Start passes these fields to the SDKs.
	/// </summary>
	private void InitializeIds()
	{
		FLURRY_API_ANDROID = MASHSettings.getFLURRY_API_ANDROID ();
		FLURRY_API_IOS = MASHSettings.getFLURRY_API_IOS ();
		UNITY_ADS = MASHSettings.getUNITY_ADS_ANDROID ();
		UNITY_PROJECT_ID = MASHSettings.getUNITY_PROJECT_ID_ANDROID ();
		adUnitId = MASHSettings.getAD_UNIT_ID_ANDROID ();
		adUnitIdIntestetial = MASHSettings.getAD_UNIT_ID_INTERSTETIAL_ANDROID ();
		ApplicationUploadBrand = MASHSettings.getAPPLICATION_UPLOAD_BRAND_ANDROID ();
		Constants.AppID = MASHSettings.getADCOLONY_APP_ID_ANDROID ();
	}


	
	// Use this for initialization
	void Start () {
		// Runs outside the initialized check, so every new instance updates the reference and the
		// ids.
		AdInitializer.intance = this;
		InitializeIds ();
		if (!initialized) {
			try{
				Debug.Log("Register Vungle iOS ID  With " + MASHSettings.getVUNGLE_APP_ID_IOS());
				Debug.Log("Register AdColony Android ID  With " + MASHSettings.getADCOLONY_APP_ID_ANDROID());
				// AppLovin, AdColony and Vungle start before the RemoveAds check, unlike Unity
				// Ads, the AdMob ads and Chartboost caching further down.
				AppLovin.InitializeSdk();
				AppLovin.PreloadInterstitial();
				
				AdColonyAdHandler.InitializeAdColony();
				AdColonyAdHandler.ConfigureAds();
				
				VungleAdHandler.Initialize ();
				
				// Set only after the three SDK calls above succeed: if one of them throws, the
				// catch leaves this false and the next Start retries; if a later step throws, this
				// stays true and the rest of setup is never retried.
				initialized = true;
				// Keeps the device screen from dimming or sleeping while the game runs.
				Screen.sleepTimeout = SleepTimeout.NeverSleep;
				MonoSingleton<Flurry>.Instance.StartSession (FLURRY_API_IOS,FLURRY_API_ANDROID);
				AdvertisementHandler advObj =  AdvertisementHandler.GetInstance();
				Debug.Log("Tryng Onlien File Read");
				// The coroutine fetches the per-event ad settings that ShowAdWithEventType later
				// consults through the same AdvertisementHandler instance.
				StartCoroutine(advObj.LoadAdvertisementSettingsOnline());
				// PlayerPrefs.GetInt returns 0 for a missing key, so ads are on until
				// DisableAllAds stores 1.
				if(PlayerPrefs.GetInt("RemoveAds") != 1) {
					Debug.Log("Initializing Ads");
					Advertisement.Initialize(UNITY_ADS);
					Debug.Log("Registring unity analytics with " + UNITY_PROJECT_ID);
					CreateInterstitial();
					// A smart-size banner anchored to the top of the screen.
					AdInitializer.bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);
					// Create an empty ad request.
					Debug.Log("Requesting Banner");
					AdRequest request = new AdRequest.Builder().Build();
					// The failure handler is attached before LoadAd so an immediate failure is
					// logged.
					bannerView.OnAdFailedToLoad+=OnBannerFailedToLoad;
					bannerView.LoadAd(request);
					
					Debug.Log("Total Levels " + MASHGameplaySettings.getTotalNoOfLevels());
					// UnlockAllLevels copies this stored value into UnlockedLevelsCount.
					PlayerPrefs.SetInt("TotalLevels",MASHGameplaySettings.getTotalNoOfLevels());
					
					Chartboost.cacheMoreApps(CBLocation.Default);
					Chartboost.cacheInPlay(CBLocation.Default);
					
					Debug.Log("I am Caching Chartboost");
					Chartboost.cacheInterstitial(CBLocation.Default);
					// Both handlers recache after a dismiss or a click so the default location
					// holds an interstitial again.
					Chartboost.didDismissInterstitial+= CacheChartboost; // See CBEvents.cs for parameter
					Chartboost.didClickInterstitial +=CacheChartboost;
				}
			}
			catch( Exception err ) {
				// Any exception stops the remaining steps of the setup sequence and is only
				// logged.
				Debug.Log("Error Initializing Ads");
			}
		}
	}
	
	public static void ShowCBMoreApps( ) {
		Debug.Log("Showing Chartboost more apps");
		Chartboost.showMoreApps (CBLocation.Default);
	}
	
	/// <summary>
	/// When Chartboost has nothing cached, it requests a new one for next time and falls through to
	/// Unity Ads for this call.
	/// </summary>
	public static void ShowChartboost( ) {
		if(PlayerPrefs.GetInt("RemoveAds") != 1) {
			if(Chartboost.hasInterstitial (CBLocation.Default) == true) {
				Chartboost.showInterstitial(CBLocation.Default);
			}
			else {
				Debug.Log("Chartboost did Failed To Load.... Showing UnityAds");
				Debug.Log("I am Caching Chartboost");
				Chartboost.cacheInterstitial(CBLocation.Default);
				ShowUnityAds();
			}
		}
	}
	
	/// <summary>
	/// Shows the banner on Android only; on other platforms nothing happens, and an exception such
	/// as a missing banner is logged and swallowed.
	/// </summary>
	public static void ShowBannerView() {
		try {
			if( Application.platform == RuntimePlatform.Android ) {
				bannerView.Show ();
			}
		}
		catch( Exception err ) {
			Debug.Log("Exception Hiding Banner");
		}
	}
	
	/// <summary>
	/// Exceptions, for example when Start never created the banner, are logged and swallowed.
	/// </summary>
	public static void HideBannerView() {
		try {
			bannerView.Hide ();	
		}
		catch ( Exception err ) {
			Debug.Log("Exception Hiding Banner");
		}
	}
	
	/// <summary>
	/// Flurry failures are swallowed so logging can never interrupt the caller.
	/// </summary>
	public static void LogFlurryEvent(string e) {
		Debug.Log("Trying to Log Flurry Event " + e);
		try {
			MonoSingleton<Flurry>.Instance.LogEvent( e );
		}
		catch ( Exception err ) {
			Debug.Log("Loging Flurry");
		}
	}
	
	/// <summary>
	/// Does nothing when no rewarded video is ready; a fully watched video adds 10000 coins through
	/// HandleShowResultGetCoins.
	/// </summary>
	public static void ShowUnityAdIncentivizedGetCoins() {
		if (Advertisement.IsReady("rewardedVideo"))
		{
			var options = new ShowOptions { resultCallback = HandleShowResultGetCoins };
			Advertisement.Show("rewardedVideo", options);
		}
	}
	
	/// <summary>
	/// Same flow as the coin variant, but the result callback only logs and grants nothing.
	/// </summary>
	public static void ShowUnityAdIncentivized() {
		if (Advertisement.IsReady("rewardedVideo"))
		{
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show("rewardedVideo", options);
		}
	}
	
	public static void HandleShowResultGetCoins (ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			PurchaseCoinsVideoPlay();
			Debug.Log ("The ad was successfully shown.");
			break;
		case ShowResult.Skipped:
			Debug.Log ("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError ("The ad failed to be shown.");
			break;
		}
	}
	
	public static void HandleShowResult (ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			Debug.Log ("The ad was successfully shown.");
			break;
		case ShowResult.Skipped:
			Debug.Log ("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError ("The ad failed to be shown.");
			break;
		}
	}
	
	/// <summary>
	/// The callback runs once per call: true only when the video finishes, false when it is
	/// skipped, fails, or no video is ready. pause asks Unity Ads to pause the game while the video
	/// plays.
	/// </summary>
	public static void ShowUnityAdIncentivized(Action<bool> onVideoPlayed) {
		if (Advertisement.isReady("rewardedVideo"))
		{
			Advertisement.Show( "rewardedVideo", new ShowOptions() {
				pause = true,
				resultCallback = ( result ) => {
					switch(result) {
					case ShowResult.Finished:
						onVideoPlayed(true);
						break;
					case ShowResult.Skipped:
						onVideoPlayed(false);
						break;
					case ShowResult.Failed:
						onVideoPlayed(false);
						break;
					}
				}
			}
		                   );
		}
		else {
			onVideoPlayed(false);
		}
	}
	
	/// <summary>
	/// Falls back to AppLovin when Unity Ads has nothing ready; exceptions are swallowed without
	/// logging.
	/// </summary>
	public static void ShowUnityAds() {
		if(PlayerPrefs.GetInt("RemoveAds") != 1) {
			try {
				Debug.Log("Trying To Show Unity Ads");
				if (Advertisement.isReady()) {
					Debug.Log("Showing Unity Ads");
					Advertisement.Show();	
				}
				else {
					Debug.Log("Unity Ad Failed, Showing AppLovin Interstetial");
					ShowAppLovinInterstetial();
				}
			}
			catch ( Exception err ) {
			}
		}
	}
	
	public void HideBannerViewNonStatic()
	{
		HideBannerView ();	
	}
	
	public void ShowBannerViewNonStatic()
	{
		ShowBannerView ();	
	}
	
	/// <summary>
	/// Last step of the fallback chain: on a miss it only logs and no ad is shown.
	/// </summary>
	public static void ShowVungleAd() {
		if (PlayerPrefs.GetInt("RemoveAds") == 1) {
			return;
		}
		if (VungleAdHandler.HasCachedAd ()) {
			VungleAdHandler.ShowVideoAd ();
		}
		else {
			Debug.Log("No Vungle Ad As Well, Please Die Immediately");
		}
	}
	
	/// <summary>
	/// Falls back to Vungle when AdColony has no preloaded interstitial.
	/// </summary>
	public static void ShowAdColonyInterstetial() {
		if (PlayerPrefs.GetInt("RemoveAds") == 1) {
			return;
		}
		if(AdColonyAdHandler.HasPreloadedInter()) {
			AdColonyAdHandler.PlayAd();
		}
		else {
			ShowVungleAd();
			Debug.Log("No Ad Colony Ad Found As Well");
		}
	}
	
	/// <summary>
	/// Falls back to AdColony on a miss, and preloads again after every call, shown or not, so the
	/// next call has a chance to find one.
	/// </summary>
	public static void ShowAppLovinInterstetial() {
		if (PlayerPrefs.GetInt("RemoveAds") == 1) {
			return;
		}
		if ( AppLovin.HasPreloadedInterstitial() ) {
			Debug.Log("Has Interstitial");
			AppLovin.ShowInterstitial();
		} else {
			ShowAdColonyInterstetial();
			Debug.Log("NO App Lovin Interstitial");
		}
		
		AppLovin.PreloadInterstitial();
	}
	
	/// <summary>
	/// Start of the longest fallback chain: on a miss it requests a new AdMob ad for next time,
	/// then tries Chartboost, which can continue through Unity Ads, AppLovin, AdColony and Vungle.
	/// </summary>
	public static void ShowAdmobIntestetial() {
		if (PlayerPrefs.GetInt("RemoveAds") != 1) {
			if (AdInitializer.interstitial.IsLoaded () == true) {
				AdInitializer.interstitial.Show ();
			} else {
				Debug.Log ("Admob Failed to Load, Showing Chartboost");
				RequestInterstetial ();
				ShowChartboost ();
			}
		}
	}
	
	/// <summary>
	/// Sets the UnlockAll flag to 1; once it is 1, repeat calls change nothing.
	/// </summary>
	public static void UnlockAllItems() {
		if (PlayerPrefs.GetInt ("UnlockAll") != 1) {
			PlayerPrefs.SetInt ("UnlockAll", 1);
		} else {
			return;
		}
	}
	
	/// <summary>
	/// The early return on the second call keeps Destroy from running twice; afterwards the static
	/// fields still hold the destroyed objects, and the RemoveAds checks keep the show methods from
	/// using them.
	/// </summary>
	public static void DisableAllAds() {
		if (PlayerPrefs.GetInt ("RemoveAds") != 1) {
			PlayerPrefs.SetInt ("RemoveAds", 1);
			HideBannerView ();
			bannerView.Destroy ();
			interstitial.Destroy ();
		} else {
			return;
		}
	}
	
	/// <summary>
	/// Each purchase method adds a fixed amount to the stored total with a read, add and write on
	/// PlayerPrefs; this one is the reward for a finished rewarded video.
	/// </summary>
	public static void PurchaseCoinsVideoPlay()
	{
		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 10000); 
	}
	
	public static void PurchaseCoinsOne()
	{
		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 20000); 
	}
	
	public static void PurchaseCoinsTwo()
	{
		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 60000); 
	}
	
	public static void PurchaseCoinsThree()
	{
		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 100000); 
	}
	
	public static void PurchaseCoinsFour()
	{
		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 150000); 
	}
	
	public static void PurchaseCoinsFive()
	{
		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 5000000); 
	}
	
	public static void PurchaseDiamondsOne()
	{
		PlayerPrefs.SetInt ("TotalDiamonds", PlayerPrefs.GetInt ("TotalDiamonds") + 5); 
	}
	
	public static void PurchaseDiamondsTwo()
	{
		PlayerPrefs.SetInt ("TotalDiamonds", PlayerPrefs.GetInt ("TotalDiamonds") + 10); 
	}
	
	public static void PurchaseDiamondsThree()
	{
		PlayerPrefs.SetInt ("TotalDiamonds", PlayerPrefs.GetInt ("TotalDiamonds") + 20); 
	}
	
	public static void PurchaseDiamondsFour()
	{
		PlayerPrefs.SetInt ("TotalDiamonds", PlayerPrefs.GetInt ("TotalDiamonds") + 40); 
	}
	
	public static void PurchaseDiamondsFive()
	{
		PlayerPrefs.SetInt ("TotalDiamonds", PlayerPrefs.GetInt ("TotalDiamonds") + 100); 
	}
	
	public static void UnlockAllLevels() {
		// Makes every level available by setting the unlocked count to the total that Start
		// stored.
		PlayerPrefs.SetInt("UnlockedLevelsCount",PlayerPrefs.GetInt("TotalLevels"));
	}

	/// <summary>
	/// The event name goes to Flurry before any ad is chosen, so it is logged even when
	/// AdvertisementHandler returns NONE or a type with no case.
	/// </summary>
	public static void ShowAdWithEventType(AdvertisementEventType t)
	{
		LogFlurryEvent (t.ToString());
		AdvertisementType typeOfAdToShow = AdvertisementHandler.GetInstance().GetAdTypeToShowAtAdEvent(t);
		switch (typeOfAdToShow) {
		case AdvertisementType.NONE:
			break;
		case AdvertisementType.Admob:
			ShowAdmobIntestetial();
			break;
		case AdvertisementType.Chartboost:
			ShowChartboost();
			break;
		case AdvertisementType.UnityAd:
			ShowUnityAds();
			break;
		case AdvertisementType.AppLovin:
			ShowAppLovinInterstetial();
			break;
		case AdvertisementType.AdColony:
			ShowAdColonyInterstetial();
			break;
		case AdvertisementType.Vungle:
			ShowVungleAd();
			break;
		default:
			break;
		}
	}

	//Event Handler Functions
	public static void ShowStartButtonPressAdd()
	{
		ShowAdWithEventType (AdvertisementEventType.PlayButtonPress);
		RatingSystem.Instance.EventDidOccur ("StartButtonPress");
	}
	
	public static void ShowGamePlayStartAdd()
	{
		RatingSystem.Instance.EventDidOccur ("StartButtonPress");
		LogFlurryEvent ("GamePlay Start " + PlayerPrefs.GetInt ("SelectedLevel"));
		ShowAdWithEventType (AdvertisementEventType.GameplayStart);
		// Ending and then beginning the timed Flurry event restarts its timing at each gameplay
		// start; ShowBackToMainMenuScreenAdd ends it when the player leaves.
		MonoSingleton<Flurry>.Instance.EndLogEvent ("GameplayStart Session");
		MonoSingleton<Flurry>.Instance.BeginLogEvent ("GameplayStart Session");
		
	}
	
	public static void ShowGamePausedAdd()
	{
		ShowAdWithEventType (AdvertisementEventType.GamePause);
	}
	
	public static void ShowGameCompleteScreenAdd()
	{
		RatingSystem.Instance.EventDidOccur ("GameComplete");
		ShowAdWithEventType (AdvertisementEventType.GameComplete);
	}
	
	public static void ShowGameFaillScreenAdd()
	{
		RatingSystem.Instance.EventDidOccur ("GameFail");
		ShowAdWithEventType (AdvertisementEventType.GameFail);
	}
	
	public static void ShowBackToMainMenuScreenAdd()
	{
		ShowAdWithEventType (AdvertisementEventType.GameplayHome);
		MonoSingleton<Flurry>.Instance.EndLogEvent ("GameplayStart Session");
	}
	
	public static void ShowSelectionScreenEntredAd()
	{
		ShowAdWithEventType (AdvertisementEventType.SelectionScene);
	}
	
	public static void StoreSceneEntred()
	{
		LogFlurryEvent ("Store Scene");
	}
	
	public static void ShowGameStartedAdd()
	{
		ShowAdWithEventType (AdvertisementEventType.GameStart);	
	}

	/// <summary>
	/// Instance wrappers let callers that need a component method reach the static event handlers.
	/// </summary>
	public void ShowStartButtonPressAddNonStatic()
	{
		ShowStartButtonPressAdd();
	}
	
	public void ShowGamePlayStartAddNonStatic()
	{
		ShowGamePlayStartAdd ();
	}
	
	public void ShowGamePausedAddNonStatic()
	{
		ShowGamePausedAdd ();
	}
	
	public void ShowGameCompleteScreenAddNonStatic()
	{
		ShowGameCompleteScreenAdd ();
	}
	
	public void ShowGameFaillScreenAddNonStatic()
	{
		ShowGameFaillScreenAdd ();
	}
	
	public void ShowBackToMainMenuScreenAddNonStatic()
	{
		ShowBackToMainMenuScreenAdd ();
	}
	
	public void ShowSelectionScreenEntredAdNonStatic()
	{
		ShowSelectionScreenEntredAd ();
	}
	
	public void ShowGameStartedAddNonStatic()
	{
		ShowGameStartedAdd ();	
	}
	
	/// <summary>
	/// Hides the banner so it does not cover the screen during play.
	/// </summary>
	public static void StartGamePlay()
	{
		HideBannerView ();	
	}
	
	public static void MoreAppsButtonPress()
	{
		// Brand holds one value, so at most one of these independent checks opens a page, and a
		// brand without a case opens nothing.
		if (ApplicationUploadBrand == Brand.ZensaLioTech) {
			Application.OpenURL (MORE_APPS_URL_ZENSALIO);	
		}
		if (ApplicationUploadBrand == Brand.ObneTro) {
			Application.OpenURL (MORE_APPS_URL_MASH);	
		}
		if (ApplicationUploadBrand == Brand.Zenmeno) {
			Application.OpenURL (MORE_APPS_URL_ZENMENO);	
		}
		if (ApplicationUploadBrand == Brand.Lornetec) {
			Application.OpenURL (MORE_APPS_URL_LORNETEC);	
		}
		if (ApplicationUploadBrand == Brand.Alsalix) {
			Application.OpenURL (MORE_APPS_URL_ALSALIX);	
		}
		if (ApplicationUploadBrand == Brand.Tortavik) {
			Application.OpenURL (MORE_APPS_URL_TORTAVIK);	
		}
		if (ApplicationUploadBrand == Brand.ZalteNex) {
			Application.OpenURL (MORE_APPS_URL_ZALTENEX);	
		}
		if (ApplicationUploadBrand == Brand.SelleNex) {
			Application.OpenURL (MORE_APPS_URL_SELLENEX);	
		}
		if (ApplicationUploadBrand == Brand.WeldaRo) {
			Application.OpenURL (MORE_APPS_URL_WELDARO);	
		}
		if (ApplicationUploadBrand == Brand.VallaVo) {
			Application.OpenURL (MORE_APPS_URL_STAIN);	
		}
		if (ApplicationUploadBrand == Brand.BrasaLix) {
			Application.OpenURL (MORE_APPS_URL_JS);	
		}
	}
	
	public static void FBButtonClick()
	{
		Application.OpenURL ("https://www.facebook.com/SamplePublisherOne?fref=ts");
	}
	
	public static void TwitterButtonClick()
	{
		Application.OpenURL ("https://twitter.com/samplepublisherone");
	}
	
	public static void GPlusButtonClick()
	{
		Application.OpenURL ("https://plus.google.com/000000000000000000000");
	}
	
	public static string GetbundleIdentifier()
	{
		// The package name comes from MASHSettings; RateUsButtonPress builds the Play Store link
		// from it.
		return MASHSettings.getANDROID_PACKAGE ();
	}
	
	public static string GetbundleVersion()
	{
		return MASHSettings.getBUNDLE_VERSION();
	}
	
	public static string GetproductName()
	{
		return MASHSettings.getNAME ();
	}
	
	public static void RateUsButtonPress()
	{
		
		// The link is the store details address followed by the package name from
		// GetbundleIdentifier.
		Application.OpenURL ("https://play.google.com/store/apps/details?id=" + GetbundleIdentifier ());
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
