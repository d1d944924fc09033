/*
 * Static wrappers over the AdColony SDK. Once ConfigureAds has subscribed OnVideoFinished, each
 * finished video is logged, and calling ConfigureAds twice logs it twice.
 */
using UnityEngine;

public class AdColonyAdHandler
{
	public static void InitializeAdColony()
	{
		AdColony.Configure (Constants.AppID);
	}

	public static void ConfigureAds()
	{
		AdColony.OnVideoFinished += OnVideoFinished;
	}

	public static void OnVideoFinished(bool adWasShown)
	{
		Debug.Log ("AdColony Video did Finished....");
	}

	public static bool HasPreloadedInter()
	{
		return AdColony.IsVideoAvailable ();
	}

	public static void PlayAd()
	{
		AdColony.ShowVideoAd ();
	}
}
