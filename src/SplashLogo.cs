/*
 * Centres a logo of width by height pixels within a 1280 by 720 area and draws it every GUI pass.
 */
using UnityEngine;

public class SplashLogo : MonoBehaviour 
{
	public Texture2D Logo;
	public int width = 500;
	public int height = 211;
	
	private Rect Rect;

	
	// Use this for initialization
	void Start () 
	{
		// Size is read only here, so later changes to width or height don't move the logo.
		Rect.width = width;
		Rect.height = height;
		// With the defaults: x = (1280 - 500) / 2 = 390, y = (720 - 211) / 2 = 254.5.
		Rect.x = (1280f - Rect.width) / 2;
		Rect.y = (720f - Rect.height) / 2;
	}
	
	void OnGUI() 
	{
		Menu.SetCenterMatrix();
		
		if (Logo != null)
		{
			GUI.DrawTexture(Rect, Logo);
		}
	}
}
