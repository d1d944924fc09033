/// <summary>
/// Game moments at which the settings file may place an ad.
/// </summary>
public enum AdvertisementEventType
{
	PlayButtonPress,
	GameplayStart,
	GamePause,
	GameComplete,
	GameFail,
	GameplayHome,
	SelectionScene,
	GameStart
}
