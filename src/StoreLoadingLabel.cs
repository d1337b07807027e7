/*
 * Shows the store manager's current message only while the menu is loading.
 */
using UnityEngine;

public class StoreLoadingLabel : MenuControl 
{
	public GUIStyle Style;
	public Rect Position;
	
	public override void Draw()
	{
		// Draws only while Menu.Loading is true, the reverse of StoreItem.
		if (!Menu.Loading)
		{
			return;
		}
		
		GUI.Label(Position, StoreManager.Instance.Message, Style);
	}
}
