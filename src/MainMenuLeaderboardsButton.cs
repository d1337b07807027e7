/*
 * Menu button with an empty click handler and an empty string callback.
 */
using UnityEngine;


public class MainMenuLeaderboardsButton : MenuButton
{
    public override void OnClick()
    {
    }
    void onAuthentificationSucceeded(string obj)
    {
    }
}
