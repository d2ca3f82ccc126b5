// Stand-ins for the Unity Ads, AppLovin and Vungle SDKs and the store's billing (unpaid); Close plays the viewer.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }
	public class ShowOptions { public Action<ShowResult> resultCallback; }

	public static class Advertisement
	{
		public static bool ready;
		static ShowOptions shown;
		public static bool IsReady(string placementId) => ready;
		/// <summary>
		/// Show only stores the options; real Unity Ads displays the ad and calls resultCallback
		/// itself.
		/// </summary>
		public static void Show(string placementId, ShowOptions options) => shown = options;
		public static void Close(ShowResult result) => shown.resultCallback(result);
	}
}

public static class AppLovin
{
	public static bool ready, showing;
	public static bool IsIncentInterstitialReady() => ready;
	public static void ShowRewardedInterstitial() => showing = true;
}

public static class Vungle
{
	public static bool ready;
	public static event Action<bool> onAdFinishedEvent;
	public static bool isAdvertAvailable(string placementID) => ready;
	public static void playAd(string placementID) { }
	public static void Close(bool completed) => onAdFinishedEvent?.Invoke(completed);
}

public static class Store
{
	public static bool paid;
	public static bool Purchase(string productId) => paid;
}
