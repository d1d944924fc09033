/// <summary>
/// Holds the app ID AdColonyAdHandler passes to AdColony; null until set.
/// </summary>
public class Constants
{
	public static string AppID;
}
