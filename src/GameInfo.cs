using UnityEngine;

/// <summary>
/// What the menus chose for the game.
/// </summary>
public class GameInfo : MonoBehaviour
{
	public static GameInfo Instance;

	public GameType GameType;
	public TimeOfDay TimeOfDay;
	public int SelectedCarIndex;

	/// <summary>
	/// A request to the menu to open the garage; ShowMenu clears it.
	/// </summary>
	public bool ShowGarage;

	/// <summary>
	/// Saved under PlayerPrefsKeys.ControlType; Keyboard when never set.
	/// </summary>
	public PlayerControlType ControlType
	{
		get { return (PlayerControlType)PlayerPrefs.GetInt(PlayerPrefsKeys.ControlType); }
		set { PlayerPrefs.SetInt(PlayerPrefsKeys.ControlType, (int)value); }
	}

	void Awake()
	{
		Instance = this;
	}
}
