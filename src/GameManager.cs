using UnityEngine;

public class GameManager : MonoBehaviour
{
	public static GameManager Instance;

	void Awake()
	{
		Instance = this;
	}

	/// <summary>
	/// Stops the game's clock and asks the menu to open the garage on the next frame.
	/// </summary>
	public void Pause()
	{
		Time.timeScale = 0;
		GameInfo.Instance.ShowGarage = true;
	}
}
