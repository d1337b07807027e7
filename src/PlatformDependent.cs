using UnityEngine;
using System.Collections.Generic;

public class PlatformDependent : MonoBehaviour
{
	// Use Android as the Unity editor option.
	public const RuntimePlatform EditorEmulatedPlatform = RuntimePlatform.Android;
	
	public List<RuntimePlatform> Platforms = new List<RuntimePlatform>();
	
	private void Awake()
	{
		// If we're in the editor with an emulated platform, don't disable
		if (UnityEngine.Application.isEditor && Platforms.Contains(EditorEmulatedPlatform))
		{
			return;
		}
		
		if (!Platforms.Contains(Application.platform))
		{
			gameObject.SetActive(false);
		}
	}
}
