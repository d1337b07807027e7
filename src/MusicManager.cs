using UnityEngine;

/// <summary>
/// Mutes the music's AudioSource on this object while music is off.
/// </summary>
public class MusicManager : MonoBehaviour
{
	public static MusicManager Instance;

	/// <summary>
	/// Saved under PlayerPrefsKeys.Music; on when never set.
	/// </summary>
	public bool On
	{
		get { return PlayerPrefs.GetInt(PlayerPrefsKeys.Music, 1) == 1; }
		set
		{
			PlayerPrefs.SetInt(PlayerPrefsKeys.Music, value ? 1 : 0);
			GetComponent<AudioSource>().mute = !value;
		}
	}

	void Awake()
	{
		Instance = this;
		GetComponent<AudioSource>().mute = !On;
	}
}
