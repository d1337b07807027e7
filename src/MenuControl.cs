using UnityEngine;

/// <summary>
/// One part of a menu screen, drawn by the Menu above it.
/// </summary>
public abstract class MenuControl : MonoBehaviour
{
	/// <summary>
	/// The Menu that draws this control, handed over before each Draw.
	/// </summary>
	[HideInInspector]
	public Menu Menu;

	public abstract void Draw();
}
