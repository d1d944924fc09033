/// <summary>
/// Fixed per-app settings read through static getters: network keys and app IDs, the upload brand,
/// the package name, the version, the display name, and the URL the ad settings file is fetched
/// from. Every getter returns a constant, so changing a value means editing its getter. AdTests
/// serves the settings file at that URL and builds the expected store link from the package name.
/// </summary>
public class MASHSettings
{
	public static string getFLURRY_API_ANDROID()
	{
		return "YOUR_FLURRY_ANDROID_API_KEY";
	}

	public static string getFLURRY_API_IOS()
	{
		return "YOUR_FLURRY_IOS_API_KEY";
	}

	public static string getUNITY_ADS_ANDROID()
	{
		return "YOUR_UNITY_ADS_GAME_ID";
	}

	public static string getUNITY_PROJECT_ID_ANDROID()
	{
		return "YOUR_UNITY_PROJECT_ID";
	}

	public static string getAD_UNIT_ID_ANDROID()
	{
		return "YOUR_ADMOB_BANNER_AD_UNIT_ID";
	}

	public static string getAD_UNIT_ID_INTERSTETIAL_ANDROID()
	{
		return "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";
	}

	public static Brand getAPPLICATION_UPLOAD_BRAND_ANDROID()
	{
		return Brand.ObneTro;
	}

	public static string getADCOLONY_APP_ID_ANDROID()
	{
		return "YOUR_ADCOLONY_ANDROID_APP_ID";
	}

	public static string getVUNGLE_APP_ID_ANDROID()
	{
		return "YOUR_VUNGLE_ANDROID_APP_ID";
	}

	public static string getVUNGLE_APP_ID_IOS()
	{
		return "YOUR_VUNGLE_IOS_APP_ID";
	}

	public static string getADVERTISEMENT_SETTINGS_URL()
	{
		return "http://localhost:8765/AdvertisementSettings.txt";
	}

	public static string getANDROID_PACKAGE()
	{
		return "com.samplepublisherone.adsgame";
	}

	public static string getBUNDLE_VERSION()
	{
		return "1.0";
	}

	public static string getNAME()
	{
		return "Ads Game";
	}
}
