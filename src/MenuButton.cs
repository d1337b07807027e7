using UnityEngine;

/// <summary>
/// A menu control drawn as one button; OnClick runs when it is clicked.
/// </summary>
public abstract class MenuButton : MenuControl
{
	public GUIStyle Style;
	public Rect Position;
	public string Text;

	public override void Draw()
	{
		if (GUI.Button(Position, Text, Style))
		{
			OnClick();
		}
	}

	public abstract void OnClick();
}
