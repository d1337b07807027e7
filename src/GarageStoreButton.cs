/*
 * Menu button that plays a coin sound, then activates the Store menu.
 */
using UnityEngine;

public class GarageStoreButton : MenuButton
{
    public override void OnClick()
    {
        SoundManager.Instance.PlayCoin();
        Menu.Activate("Store");
    }

}
