/*
 * On enable it subscribes to Vungle's finish event; each finished ad restores time and sound,
 * clears adShowing, and rewards a completed rewarded ad once.
 */
using UnityEngine;

public class VungleScript : MonoBehaviour
{
	public static string vunglePlacementID = "rewardedVideo";
	public static bool rewardedAd;

	void OnEnable()
	{
		Vungle.onAdFinishedEvent += AdFinished;
	}

	void AdFinished(bool completed)
	{
		Time.timeScale = 1;
		AudioListener.volume = 1;
		AppController.adShowing = false;
		if (rewardedAd && completed)
		{
			Data.RewardedAdWatched();
		}
		rewardedAd = false;
	}
}
