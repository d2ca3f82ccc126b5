/*
 * Completes store purchases and saves what each one grants in PlayerPrefs; purchaseIDController
 * holds the product IDs by index.
 */
using UnityEngine;

public class MyIAPManager : MonoBehaviour
{
	public class PurchaseID
	{
		public string purchaseID;
	}

	public static PurchaseID[] purchaseIDController = System.Array.ConvertAll(new[] { "pack1", "pack2", "pack3", "removeads", "unlockall" }, id => new PurchaseID { purchaseID = id });

	public void BuyProductID(string productId, int coins)
	{
		if (!Store.Purchase(productId))
		{
			Debug.Log("Purchase of " + productId + " failed.");
		}
		else if (coins > 0)
		{
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + coins);
		}
		else
		{
			// A coins value of 0 or less saves the product ID as owned, with value 1.
			PlayerPrefs.SetInt(productId, 1);
		}
	}
}
