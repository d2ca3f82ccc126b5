/*
 * Creates the purchase and Vungle components, advances time one second after adding headShot,
 * finishes a rewarded video through Unity Ads, buys a pack, and logs each result.
 */
using UnityEngine;
using UnityEngine.Advertisements;

new GameObject().AddComponent<MyIAPManager>();
new GameObject().AddComponent<VungleScript>();
var shot = new GameObject();
shot.AddComponent<headShot>();
Time.Advance(1);
Debug.Log("headShot activeSelf: " + shot.activeSelf);

Advertisement.ready = true;
MyAdsHandler.Instance.WatchVideo5btn();
Advertisement.Close(ShowResult.Finished);
Debug.Log("WatchVideoCounter: " + PlayerPrefs.GetInt("WatchVideoCounter"));

MyAdsHandler.Instance.BuyPack1();
Debug.Log("Coins: " + PlayerPrefs.GetInt("Coins"));
