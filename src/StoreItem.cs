/*
 * Draws one store product row and starts its purchase when the button is pressed. The row is
 * hidden while the menu is loading, which is when StoreLoadingLabel shows instead.
 */
using UnityEngine;

public class StoreItem : MenuControl 
{
	public GUIStyle IconStyle;
	public Rect IconPosition;
	
	public GUIStyle TextStyle;
	public Rect TextPosition;
	public string Text;
	
	public GUIStyle CostStyle;
	public Rect CostPosition;
	public string Cost;
	
	public GUIStyle ButtonStyle;
	public Rect ButtonPosition;
	
	[Tooltip("See the store manager product identifier index number.")]
	public int ItemIndex;

	public override void Draw()
	{
		if (Menu.Loading)
		{
			return;
		}
		
		// Label with empty text, so only IconStyle's own look is drawn.
		GUI.Label(IconPosition, string.Empty, IconStyle);
		GUI.Label(TextPosition, Text, TextStyle);
		GUI.Label(CostPosition, Cost, CostStyle);
		
		// The coin sound plays on the press itself, before Buy runs and whatever its outcome.
		if (GUI.Button(ButtonPosition, string.Empty, ButtonStyle))
		{
			SoundManager.Instance.PlayCoin();
			
			StoreManager.Instance.Buy(ItemIndex);
		}
	}
}
