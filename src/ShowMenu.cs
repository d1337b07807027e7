/*
 * Opens the garage menu when another scene sets GameInfo.ShowGarage.
 */
using UnityEngine;

public class ShowMenu : MonoBehaviour
{
	void Start()
	{
		// The Resume button under "Garage" starts disabled. Only the one under "GarageBack" is
		// enabled, below.
		transform.FindChild("Garage").FindChild("Resume").GetComponent<GarageResumeButton>().enabled = false;
	}
	
	void LateUpdate()
	{
		if (GameInfo.Instance.ShowGarage)
		{
			transform.FindChild("GarageBack").FindChild("Resume").GetComponent<GarageResumeButton>().enabled = true;
			// Clearing the flag makes this branch run once per request, not every frame.
			GameInfo.Instance.ShowGarage = false;
			
			// Points the camera at the selected car before the GarageBack menu is shown.
			MenuCamera.Instance.SwitchToGarage(GameInfo.Instance.SelectedCarIndex);
			
			GetComponent<Menu>().Activate("GarageBack");
		}
	}
}
