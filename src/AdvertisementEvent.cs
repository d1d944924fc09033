/*
 * Serializable configuration for one ad event, holding candidate networks with percentage weights
 * and a skip count; it turns the weights into cumulative ranges and draws one network at random on
 * each call.
 */
using System;

[Serializable]
public class AdvertisementEvent
{
	public string RawName;
	public AdvertisementEventType DefinedName;
	public AdvertisementInfo[] Advertisements;
	public int MaximumPercentage;
	public int SkipCount;

	public AdvertisementEvent()
	{

	}

	/// <summary>
	/// Weights 30 and 50 give the ranges [0,30) and [30,80) and a MaximumPercentage of 80; this
	/// must run before any draw and needs at least one entry.
	/// </summary>
	public void RefreshAdvertisementRandomRangeLimits()
	{
		int lastIndex = 0;
		for(int i = 0; i < Advertisements.Length; i++)
		{
			Advertisements[i].RandomRangeStart = lastIndex;
			Advertisements[i].RandomRangeEnd = Advertisements[i].RandomRangeStart + Advertisements[i].Percentage;
			lastIndex = Advertisements[i].RandomRangeEnd;
		}

		MaximumPercentage = Advertisements[Advertisements.Length - 1].RandomRangeEnd;
	}

	public AdvertisementType GetRandomAdTypeShownThisTime()
	{
		// With SkipCount 2 the stored counter goes 1 and then 2, returning NONE both times, then
		// wraps to 0 and draws, so one ad is drawn every three calls.
		if (SkipCount != 0) {
			string countPlayerPref = DefinedName.ToString ()  + "SkipCount";
			int skips = UnityEngine.PlayerPrefs.GetInt (countPlayerPref);
			skips++;
			if( skips > SkipCount ) {
				skips = 0;
				UnityEngine.Debug.Log("Have To Skip Ad " + (SkipCount - skips) + " Times");
			}
			UnityEngine.PlayerPrefs.SetInt( countPlayerPref, skips );
			if( skips != 0 ) {
				return AdvertisementType.NONE;
			}
		}

		int value = UnityEngine.Random.Range (0, MaximumPercentage);

		for (int i = 0; i < Advertisements.Length; i++)
		{
			if (value >= Advertisements[i].RandomRangeStart && value < Advertisements[i].RandomRangeEnd)
			{
				UnityEngine.Debug.Log ("Random Number Was " + value + " And Generating Ad " + Advertisements[i].Type);
				return Advertisements[i].Type;
			}
		}

		return AdvertisementType.NONE;
	}
}
