using UnityEngine;

public class MenuCamera : MonoBehaviour
{
	public static MenuCamera Instance;

	/// <summary>
	/// The camera's view of each car in the garage, by car index.
	/// </summary>
	public Transform[] GarageViews;

	void Awake()
	{
		Instance = this;
	}

	public void SwitchToGarage(int carIndex)
	{
		transform.position = GarageViews[carIndex].position;
		transform.rotation = GarageViews[carIndex].rotation;
	}
}
