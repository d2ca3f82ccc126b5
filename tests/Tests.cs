/*
 * xUnit tests that drive the game scripts through shared static state, so tests that set ready or
 * paid flags clear them again. They check headShot hiding, the five-video counter, the
 * AppLovin-then-Vungle fallback with its pause, and that purchases are granted only when paid.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class Tests
{
	/// <summary>
	/// A static constructor runs once, so VungleScript subscribes to Vungle's event a single time
	/// for all tests.
	/// </summary>
	static Tests()
	{
		new GameObject().AddComponent<MyIAPManager>();
		new GameObject().AddComponent<VungleScript>();
	}

	[Fact]
	public void HeadShotHidesOneSecondAfterEachShow()
	{
		var shot = new GameObject();
		shot.AddComponent<headShot>();
		for (int i = 0; i < 2; i++)
		{
			shot.SetActive(true);
			Time.Advance(0.5f);
			Assert.True(shot.activeSelf);
			Time.Advance(0.5f);
			Assert.False(shot.activeSelf);
		}
	}

	[Fact]
	public void FinishedVideosCountToFiveAndReset()
	{
		Advertisement.ready = true;
		MyAdsHandler.Instance.WatchVideo5btn();
		Advertisement.Close(ShowResult.Skipped);
		// A skipped result must not count toward the five.
		Assert.Equal(0, PlayerPrefs.GetInt("WatchVideoCounter"));
		for (int i = 1; i <= 5; i++)
		{
			MyAdsHandler.Instance.WatchVideo5btn();
			Advertisement.Close(ShowResult.Finished);
			// Finishes 1 to 4 give counts 1 to 4; the fifth gives 5 % 5 = 0.
			Assert.Equal(i % 5, PlayerPrefs.GetInt("WatchVideoCounter"));
		}
		Advertisement.ready = false;
	}

	[Fact]
	public void FallsBackToAppLovinThenVungle()
	{
		AppLovin.ready = true;
		MyAdsHandler.Instance.WatchVideobtn();
		Assert.True(AppLovin.showing);
		AppLovin.ready = AppLovin.showing = false;

		Vungle.ready = true;
		MyAdsHandler.Instance.WatchVideobtn();
		Assert.True(AppController.adShowing && Time.timeScale == 0 && AudioListener.volume == 0);
		// Raises onAdFinishedEvent, so VungleScript.AdFinished restores timeScale and volume to 1
		// and clears adShowing.
		Vungle.Close(true);
		Vungle.ready = false;
		Assert.False(AppController.adShowing || MyAdsHandler.is1Video);
		Assert.Equal(1, Time.timeScale * AudioListener.volume);
	}

	[Fact]
	public void PurchasesAreGrantedOnlyWhenPaid()
	{
		MyAdsHandler.Instance.BuyPack2();
		Assert.Equal(0, PlayerPrefs.GetInt("Coins"));
		Store.paid = true;
		MyAdsHandler.Instance.BuyPack2();
		MyAdsHandler.Instance.RemoveAds();
		Store.paid = false;
		Assert.Equal(4500, PlayerPrefs.GetInt("Coins"));
		Assert.Equal(1, PlayerPrefs.GetInt(MyIAPManager.purchaseIDController[3].purchaseID));
	}
}
