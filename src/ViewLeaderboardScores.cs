/*
 * Holds the title, style, position and text height for a leaderboard score list. Draw draws
 * nothing.
 */
using UnityEngine;

public class ViewLeaderboardScores : MenuControl
{
	public GUIStyle TitleStyle;
	public Rect TitlePosition;
	public string Title;

	public GUIStyle ScoreStyle;
	public Rect ScorePosition;
	public float ScoreTextHeight;
	
	public override void Draw()
	{
	}
}
