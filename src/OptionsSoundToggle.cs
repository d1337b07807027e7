/*
 * Draws a toggle bound to SoundManager.On, plays a click when the user flips it, then stores the
 * value.
 */
using UnityEngine;

public class OptionsSoundToggle : MenuControl
{
	public GUIStyle Style;
	public Rect Position;
	public string Text;

	public override void Draw()
	{
		bool toggle = GUI.Toggle(Position, SoundManager.Instance.On, Text, Style);
		
		// Play click if toggle changes
		if (SoundManager.Instance.On != toggle)
		{
			SoundManager.Instance.PlayClick();
		}
		
		SoundManager.Instance.On = toggle;
	}
}
