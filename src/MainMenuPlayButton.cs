/*
 * Plays a door sound, turns the menu camera to the current garage car, then activates Garage.
 */
using UnityEngine;

public class MainMenuPlayButton : MenuButton
{
    public override void OnClick()
    {
        SoundManager.Instance.PlayDoorOpen();
        MenuCamera.Instance.SwitchToGarage(Garage.Instance.CurrentCarIndex);
        Menu.Activate("Garage");
    }
}
