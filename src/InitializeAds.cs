/*
 * Runs the start screen. Awake initializes Unity Ads when a game ID is set and supported,
 * activates Play Games and starts sign-in. The sign-in callback schedules the wheel spin, and the
 * spin then loads scene 1 three seconds later.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using UnityEngine.Advertisements;

public class InitializeAds : MonoBehaviour {
	public string gameID;
	public GameObject wheel;

	void Awake()
	{
		if (string.IsNullOrEmpty (gameID)) {
						Debug.LogError ("A valid game ID is required to initialize Unity Ads.");
				} else if (Advertisement.isSupported) {
						Advertisement.Initialize (gameID);
				} else {
						Debug.Log ("Platform not supported with Unity Ads.");
				}
		PlayGamesPlatform.Activate ();
		Social.localUser.Authenticate ((bool success)=> {
			// Both branches are identical, so a failed sign-in still moves on to the spin.
			if(success)
				Invoke("SpinAnim", 1.0f);
			else
				Invoke("SpinAnim", 1.0f);
		}
		);
	}

	void SpinAnim()
	{
		wheel.SetActive(true);
		wheel.GetComponent<Animation>().Play ("spinning");
		Invoke("loadscene", 3.0f);
	}

	void loadscene()
	{
		Application.LoadLevel (1);
	}
}
