/*
 * Holds the style, position and text for a leaderboard loading message. Draw draws nothing.
 */
using UnityEngine;

public class ViewLeaderboardLoading : MenuControl
{
	public GUIStyle Style;
	public Rect Position;
	public string Text;
	
	public override void Draw()
	{
	}
}
