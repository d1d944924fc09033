using UnityEngine;

public class AdsTestSceneHandler : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// Returns from the ad test scene to the main menu.
	/// </summary>
	public void BackButtonPressed()
	{
		MASHApplication.LoadLevel( "MainMenu" );
	}

	// Update is called once per frame
	void Update () {
	
	}
}
