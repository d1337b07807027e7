using UnityEngine;

/// <summary>
/// Garage button that starts the game's clock again and returns to the "Ingame" screen.
/// </summary>
public class GarageResumeButton : MenuButton
{
	public override void OnClick()
	{
		Time.timeScale = 1;
		Menu.Activate("Ingame");
	}
}
