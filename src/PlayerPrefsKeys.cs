/*
 * Names the PlayerPrefs keys for global settings and builds per-car keys from the car's name. Each
 * car key is its lowercased name plus a suffix for one stat or the locked flag.
 */
using UnityEngine;

public class PlayerPrefsKeys
{
	public const string ControlType = "control_type";
	public const string GarageSelectedCar = "garage_selected";
	public const string Cash = "cash";
	public const string Sound = "sound";
	public const string Music = "music";
	public const string TwitterShare = "twitter";
	public const string FacebookShare = "facebook";
	
	/// <summary>
	/// Lowercases with the invariant culture, so a Name of "Coupe" gives "coupe" on every device
	/// locale. Names that differ only in case share keys.
	/// </summary>
	private static string CarPrefix(Car car)
	{
		return car.Name.ToLowerInvariant();
	}
	
	public static string CarLocked(Car car)
	{
		return CarPrefix(car) + "_locked";
	}
	
	public static string CarSpeedLevel(Car car)
	{
		// For example, "Coupe" gives "coupe_speed".
		return CarPrefix(car) + "_speed";
	}
	
	public static string CarAccelerationLevel(Car car)
	{
		return CarPrefix(car) + "_acceleration";
	}
	
	public static string CarBrakingLevel(Car car)
	{
		return CarPrefix(car) + "_braking";
	}
	
	public static string CarHandlingLevel(Car car)
	{
		return CarPrefix(car) + "_handling";
	}
}
