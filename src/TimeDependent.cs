/*
 * Deactivates its GameObject at Awake when the chosen time of day differs from GameInfo's.
 */
using UnityEngine;

public class TimeDependent : MonoBehaviour
{
	public TimeOfDay Time;
	
	private void Awake()
	{
		// With no GameInfo instance the object stays active. The check runs only once.
		if ((GameInfo.Instance != null) && (GameInfo.Instance.TimeOfDay != Time))
		{
			gameObject.SetActive(false);
		}
	}
}
