/*
 * Deactivates its GameObject at Awake unless GameInfo's game type is in the listed types.
 */
using UnityEngine;
using System.Collections.Generic;

public class TypeDependent : MonoBehaviour
{
	public List<GameType> GameTypes;
	
	private void Awake()
	{
		// An empty list disables the object whenever a GameInfo instance exists. With no GameInfo
		// instance the object stays active.
		if ((GameInfo.Instance != null) && !GameTypes.Contains(GameInfo.Instance.GameType))
		{
			gameObject.SetActive(false);
		}
	}
}
