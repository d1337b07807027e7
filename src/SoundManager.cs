using UnityEngine;

/// <summary>
/// Plays the menu's sounds through the AudioSource on this object, while sound is on.
/// </summary>
public class SoundManager : MonoBehaviour
{
	public static SoundManager Instance;

	public AudioClip Click;
	public AudioClip Coin;
	public AudioClip DoorOpen;

	/// <summary>
	/// Saved under PlayerPrefsKeys.Sound; on when never set.
	/// </summary>
	public bool On
	{
		get { return PlayerPrefs.GetInt(PlayerPrefsKeys.Sound, 1) == 1; }
		set { PlayerPrefs.SetInt(PlayerPrefsKeys.Sound, value ? 1 : 0); }
	}

	void Awake()
	{
		Instance = this;
	}

	public void PlayClick()
	{
		Play(Click);
	}

	public void PlayCoin()
	{
		Play(Coin);
	}

	public void PlayDoorOpen()
	{
		Play(DoorOpen);
	}

	private void Play(AudioClip clip)
	{
		if (On)
		{
			GetComponent<AudioSource>().PlayOneShot(clip);
		}
	}
}
