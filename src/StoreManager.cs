using UnityEngine;

public class StoreManager : MonoBehaviour
{
	public static StoreManager Instance;

	/// <summary>
	/// The app store's product identifiers, by StoreItem.ItemIndex.
	/// </summary>
	public string[] ProductIdentifiers;

	/// <summary>
	/// The cash that each product adds.
	/// </summary>
	public int[] ProductCash;

	public string Message;

	void Awake()
	{
		Instance = this;
	}

	/// <summary>
	/// Asks the app store for the product; its cash is added only when it was paid.
	/// </summary>
	public void Buy(int index)
	{
		Menu.Loading = true;
		Message = "Waiting for the store...";

		AppStore.Purchase(ProductIdentifiers[index], delegate(bool paid)
		{
			Menu.Loading = false;

			if (paid)
			{
				PlayerPrefs.SetInt(PlayerPrefsKeys.Cash, PlayerPrefs.GetInt(PlayerPrefsKeys.Cash) + ProductCash[index]);
				Message = "Bought.";
			}
			else
			{
				Message = "Not bought: the store took no payment.";
			}
		});
	}
}
