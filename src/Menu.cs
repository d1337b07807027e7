using UnityEngine;

/// <summary>
/// The menu's root: its child objects are the screens, found by name.
/// </summary>
public class Menu : MonoBehaviour
{
	/// <summary>
	/// True while the store waits for an answer.
	/// </summary>
	public static bool Loading;

	/// <summary>
	/// Makes the named screen active and every other screen inactive.
	/// </summary>
	public void Activate(string name)
	{
		foreach (Transform screen in transform)
		{
			screen.gameObject.SetActive(screen.gameObject.name == name);
		}
	}

	void OnGUI()
	{
		SetCenterMatrix();

		foreach (MenuControl control in GetComponentsInChildren<MenuControl>())
		{
			if (control.enabled)
			{
				control.Menu = this;
				control.Draw();
			}
		}
	}

	/// <summary>
	/// Scales the 1280x720 layout of the controls to fit the screen, centred on it.
	/// </summary>
	public static void SetCenterMatrix()
	{
		float scale = Mathf.Min(Screen.width / 1280f, Screen.height / 720f);
		Vector3 offset = new Vector3((Screen.width - 1280f * scale) / 2, (Screen.height - 720f * scale) / 2, 0);
		GUI.matrix = Matrix4x4.TRS(offset, Quaternion.identity, new Vector3(scale, scale, 1));
	}
}
