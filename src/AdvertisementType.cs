/// <summary>
/// Ad networks an event may pick; NONE means show nothing.
/// </summary>
public enum AdvertisementType
{
	NONE,
	Admob,
	Chartboost,
	UnityAd,
	AppLovin,
	AdColony,
	Vungle
}
