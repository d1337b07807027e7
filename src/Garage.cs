using UnityEngine;

public class Garage : MonoBehaviour
{
	public static Garage Instance;

	/// <summary>
	/// The garage's selected car, as saved under PlayerPrefsKeys.GarageSelectedCar.
	/// </summary>
	public int CurrentCarIndex;

	void Awake()
	{
		Instance = this;
		CurrentCarIndex = PlayerPrefs.GetInt(PlayerPrefsKeys.GarageSelectedCar);
	}
}
