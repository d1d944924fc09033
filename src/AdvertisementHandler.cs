/*
 * Turns a fetched settings file into ad events and, when a game event occurs, answers which
 * network should serve it. LoadAdvertisementSettingsOnline is a coroutine that fills events.
 * GetAdTypeToShowAtAdEvent takes the first event of the given type and leaves the pick to that
 * event. One shared instance holds the events, and every lookup answers NONE until a load
 * succeeds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AdvertisementHandler
{
	private static AdvertisementHandler instance;
	private AdvertisementEvent[] events = new AdvertisementEvent[0];

	public static AdvertisementHandler GetInstance()
	{
		if (instance == null) {
			instance = new AdvertisementHandler ();
		}
		return instance;
	}

	/// <summary>
	/// Reads one event a line, "EventName SkipCount Type:Percentage ...". The loaded events replace
	/// the old ones only when the whole file was read.
	/// </summary>
	public IEnumerator LoadAdvertisementSettingsOnline()
	{
		WWW www = new WWW (MASHSettings.getADVERTISEMENT_SETTINGS_URL ());
		yield return www;
		if (www.error != null) {
			Debug.Log ("Advertisement Settings Could Not Be Read: " + www.error);
			yield break;
		}
		List<AdvertisementEvent> loaded = new List<AdvertisementEvent> ();
		foreach (string line in www.text.Split ('\n')) {
			string[] words = line.Split (new char[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) {
				continue;
			}
			AdvertisementEvent adEvent = new AdvertisementEvent ();
			adEvent.RawName = words[0];
			// Enum.Parse throws on an unknown event or network name, int.Parse throws on a
			// non-number, and a one-word line fails at words[1]; any of these ends the coroutine
			// before events is replaced.
			adEvent.DefinedName = (AdvertisementEventType)Enum.Parse (typeof(AdvertisementEventType), words[0]);
			adEvent.SkipCount = int.Parse (words[1]);
			// For "GamePause 2 Admob:50 Vungle:50", words has 4 entries, so 2 slots are filled,
			// from words[2] and words[3].
			adEvent.Advertisements = new AdvertisementInfo[words.Length - 2];
			for (int i = 2; i < words.Length; i++) {
				string[] typeAndPercentage = words[i].Split (':');
				AdvertisementInfo info = new AdvertisementInfo ();
				info.Type = (AdvertisementType)Enum.Parse (typeof(AdvertisementType), typeAndPercentage[0]);
				info.Percentage = int.Parse (typeAndPercentage[1]);
				adEvent.Advertisements[i - 2] = info;
			}
			adEvent.RefreshAdvertisementRandomRangeLimits ();
			loaded.Add (adEvent);
		}
		events = loaded.ToArray ();
		Debug.Log ("Advertisement Settings Loaded For " + events.Length + " Events");
	}

	public AdvertisementType GetAdTypeToShowAtAdEvent(AdvertisementEventType t)
	{
		foreach (AdvertisementEvent adEvent in events) {
			if (adEvent.DefinedName == t) {
				return adEvent.GetRandomAdTypeShownThisTime ();
			}
		}
		return AdvertisementType.NONE;
	}
}
