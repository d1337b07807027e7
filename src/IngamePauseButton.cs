/*
 * Menu button that pauses the game through the GameManager singleton.
 */
using UnityEngine;

public class IngamePauseButton : MenuButton
{
    public override void OnClick()
    {
        GameManager.Instance.Pause();
    }
}
