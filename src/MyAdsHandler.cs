/*
 * A lazily created singleton that shows a rewarded ad from the first ready network (Unity Ads,
 * then AppLovin, then Vungle) and passes store purchases to a MyIAPManager found in the scene. The
 * static flags is5Video and is1Video record which button started the ad, and Watched5Video and
 * Watched1Video clear them. Watched5Video keeps a view count in PlayerPrefs that goes back to zero
 * after numberofWatchVideo views.
 */
using UnityEngine;
using UnityEngine.Advertisements;
public class MyAdsHandler
{
	private static MyAdsHandler instance;
	private MyIAPManager iap;
	public static MyAdsHandler Instance
	{
		get
		{
			
			if (instance == null)
			{
				instance = new MyAdsHandler();
			}

			return instance;
		}

	}
	private static int numberofWatchVideo = 5;
	private static int counter;

	public static bool is5Video = false;
	public static bool is1Video = false;



	private MyAdsHandler()
	{
	}


	public void ShowRewardedAd()
	{
		if (Advertisement.IsReady("rewardedVideo"))
		{
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show("rewardedVideo", options);
		}

		else if (AppLovin.IsIncentInterstitialReady())
		{
			AppLovin.ShowRewardedInterstitial();

		}
		else if (Vungle.isAdvertAvailable(VungleScript.vunglePlacementID))
		{
			Vungle.playAd(VungleScript.vunglePlacementID);
			VungleScript.rewardedAd = true;
			AppController.adShowing = true;
			Time.timeScale = 0;
			AudioListener.volume = 0;

		}

	}

	private void HandleShowResult(ShowResult result)
	{
		// Only a finished Unity ad grants the reward; skipped and failed views are just logged.
		switch (result)
		{
			case ShowResult.Finished:
				Debug.Log("The ad was successfully shown.");
				Data.RewardedAdWatched();
				break;
			case ShowResult.Skipped:
				Debug.Log("The ad was skipped before reaching the end.");
				break;
			case ShowResult.Failed:
				Debug.LogError("The ad failed to be shown.");
				break;
		}

	}



	public void WatchVideo5btn()
	{
		is5Video = true;
		ShowRewardedAd();

	}
	public static void Watched5Video()
	{
		is5Video = false;

		PlayerPrefs.SetInt("WatchVideoCounter", PlayerPrefs.GetInt("WatchVideoCounter") + 1);

		// The counter holds the views still needed, so a stored count of 3 gives 5 - 3 = 2.
		counter = numberofWatchVideo - PlayerPrefs.GetInt("WatchVideoCounter");

		

		// On the fifth view the counter becomes 5 instead of 0, and the stored count is set back
		// to 0 below.
		if (PlayerPrefs.GetInt("WatchVideoCounter") == numberofWatchVideo)
		{
			counter = numberofWatchVideo;

		}


		if (PlayerPrefs.GetInt("WatchVideoCounter") >= numberofWatchVideo)
		{
			

			PlayerPrefs.SetInt("WatchVideoCounter", 0);
			Debug.Log("inside WatchVideoCounter");


		}

	}



	public void WatchVideobtn()
	{
		ShowRewardedAd();
		is1Video = true;

	}
	public static void Watched1Video()
	{
		is1Video = false;
	}



	public void BuyPack1()
	{
		// The manager is looked up on the first purchase and then kept.
		if (this.iap == null)
		{
			this.iap = MonoBehaviour.FindObjectOfType<MyIAPManager>();
		}
		// The second argument differs per product: 1000, 4500 and 9000 for the three packs, and 0
		// for ad removal and unlock-all.
		this.iap.BuyProductID(MyIAPManager.purchaseIDController[0].purchaseID, 1000);
	}

	public void BuyPack2()
	{
		if (this.iap == null)
		{
			this.iap = MonoBehaviour.FindObjectOfType<MyIAPManager>();
		}
		this.iap.BuyProductID(MyIAPManager.purchaseIDController[1].purchaseID, 4500);
	}

	public void BuyPack3()
	{
		if (this.iap == null)
		{
			this.iap = MonoBehaviour.FindObjectOfType<MyIAPManager>();
		}
		this.iap.BuyProductID(MyIAPManager.purchaseIDController[2].purchaseID, 9000);
	}
	public void RemoveAds()
	{
		if (this.iap == null)
		{
			this.iap = MonoBehaviour.FindObjectOfType<MyIAPManager>();
		}
		this.iap.BuyProductID(MyIAPManager.purchaseIDController[3].purchaseID, 0);
	}

	public void UnlOckAll()
	{
		if (this.iap == null)
		{
			this.iap = MonoBehaviour.FindObjectOfType<MyIAPManager>();
		}
		this.iap.BuyProductID(MyIAPManager.purchaseIDController[4].purchaseID, 0);
	}


}
