/// <summary>
/// Static wrappers over Vungle: start it with both platform app IDs, check availability, play.
/// </summary>
public class VungleAdHandler
{
	public static void Initialize()
	{
		Vungle.Init (MASHSettings.getVUNGLE_APP_ID_ANDROID (), MASHSettings.getVUNGLE_APP_ID_IOS ());
	}

	public static bool HasCachedAd()
	{
		return Vungle.IsAdvertAvailable ();
	}

	public static void ShowVideoAd()
	{
		Vungle.PlayAd ();
	}
}
