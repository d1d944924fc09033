using UnityEngine;

public class RatingSystem
{
	public static readonly RatingSystem Instance = new RatingSystem ();

	private const int EventsBeforeAsking = 5;

	/// <summary>
	/// Counts the event in PlayerPrefs; the first time any event's count reaches EventsBeforeAsking
	/// the store's rating page opens, and the player is never asked again.
	/// </summary>
	public void EventDidOccur(string eventName)
	{
		int count = PlayerPrefs.GetInt (eventName + "Count") + 1;
		PlayerPrefs.SetInt (eventName + "Count", count);
		if (count >= EventsBeforeAsking && PlayerPrefs.GetInt ("RatingAsked") != 1) {
			PlayerPrefs.SetInt ("RatingAsked", 1);
			Debug.Log ("Asking For Rating");
			AdInitializer.RateUsButtonPress ();
		}
	}
}
