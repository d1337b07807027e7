/*
 * Holds the title, style, position and text height for a leaderboard player list. Draw draws
 * nothing.
 */
using UnityEngine;

public class ViewLeaderboardPlayers : MenuControl 
{
	public GUIStyle TitleStyle;
	public Rect TitlePosition;
	public string Title;
	
	public GUIStyle PlayerStyle;
	public Rect PlayerPosition;
	public float PlayerTextHeight;
	
	public override void Draw()
	{
	}
}
