/*
 * Draws a toggle bound to MusicManager.On, plays a click when the user flips it, then stores the
 * value.
 */
using UnityEngine;

public class OptionsMusicToggle : MenuControl
{
	public GUIStyle Style;
	public Rect Position;
	public string Text;

	public override void Draw()
	{
		bool toggle = GUI.Toggle(Position, MusicManager.Instance.On, Text, Style);
		
		// Play click if toggle changes
		if (MusicManager.Instance.On != toggle)
		{
			SoundManager.Instance.PlayClick();
		}
		
		MusicManager.Instance.On = toggle;
	}
}
