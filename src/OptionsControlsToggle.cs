/*
 * Draws two toggles that act as radio buttons for the saved player control type, tilt or touch.
 * Each toggle only acts when it goes from off to on, so clicking the one already selected leaves
 * the type as it is. Both read their starting state before either is drawn.
 */
using UnityEngine;

public class OptionsControlsToggle : MenuControl
{
	public GUIStyle TiltStyle;
	public Rect TiltPosition;
	
	public GUIStyle TouchStyle;
	public Rect TouchPosition;
	
	public override void Draw()
	{
		// With Keyboard selected, both toggles start off.
		bool tiltToggle = GameInfo.Instance.ControlType == PlayerControlType.Tilt;
		
		bool touchToggle = GameInfo.Instance.ControlType == PlayerControlType.Touch;
		
		bool newTiltToggle = GUI.Toggle(TiltPosition, tiltToggle, string.Empty, TiltStyle);
		
		if (!tiltToggle && newTiltToggle)
		{
			GameInfo.Instance.ControlType = PlayerControlType.Tilt;
		}
		
		// touchToggle was read before any tilt change, so on the frame tilt is picked touch still
		// draws as on. The next frame corrects it.
		bool newTouchToggle = GUI.Toggle(TouchPosition, touchToggle, string.Empty, TouchStyle);
		
		if (!touchToggle && newTouchToggle)
		{
			GameInfo.Instance.ControlType = PlayerControlType.Touch;
		}
	}
}
