/*
 * Menu button that switches the active menu back to Main.
 */
using UnityEngine;

public class OptionsBackButton : MenuButton
{
    public override void OnClick()
    {
        Menu.Activate("Main");
    }

}
