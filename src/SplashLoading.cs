using UnityEngine;
using System.Collections;

public class SplashLoading : MonoBehaviour 
{
	public float Delay;
	public GUIStyle Style;
	public Rect Rect;

	public string SceneToLoad;
	
	// Use this for initialization
	void Start () {
		StartCoroutine(Loading());
	}
	
	// Update is called once per frame
	void Update () 
	{

	}
	
	void OnGUI() 
	{
	}
	
	/// <summary>
	/// Loads SceneToLoad after Delay seconds; the name must be a scene in the build.
	/// </summary>
	IEnumerator Loading()
	{
		yield return new WaitForSeconds(Delay);

		Application.LoadLevel(SceneToLoad);
	}
}
