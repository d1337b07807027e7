/*
 * Menu button that switches the active menu to the Options screen.
 */
using UnityEngine;

public class MainMenuOptionsButton : MenuButton
{
    public override void OnClick()
    {
        Menu.Activate("Options");
    }
}
