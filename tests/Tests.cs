/*
 * xUnit checks that build scenes through Program, feed clicks as "x y" lines to Program.Frame, and
 * read what the stub engine printed or saved. Printed points Console output at a fresh
 * StringWriter for one run, Shown reads a screen's active flag under the scene's Menu object, and
 * Woken wakes a lone component outside any scene. Engine and game state sit in statics such as
 * PlayerPrefs, the Instance fields, Time.timeScale, Screen and AppStore.Paid, which is why
 * parallel runs are turned off; tests that change Screen, AppStore.Paid, Menu.Loading or
 * Application.isEditor set them back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Tests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so this turns sound back on after the test that
	/// switches it off.
	/// </summary>
	public Tests()
	{
		PlayerPrefs.SetInt(PlayerPrefsKeys.Sound, 1);
	}

	static string Printed(Action run)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		run();
		return output.ToString();
	}

	static string Frame(string line)
	{
		return Printed(delegate { Program.Frame(line); });
	}

	static bool Shown(string screen)
	{
		return Program.Scene.transform.FindChild("Menu").FindChild(screen).gameObject.activeSelf;
	}

	/// <summary>
	/// Setup runs before the only message, Awake, so fields are in place when Awake reads them;
	/// Start is never sent.
	/// </summary>
	static GameObject Woken<T>(Action<T> setup) where T : MonoBehaviour, new()
	{
		GameObject thing = new GameObject("Thing");
		setup(thing.AddComponent<T>());
		thing.BroadcastMessage("Awake");
		return thing;
	}

	[Fact]
	public void SplashDrawsLogoThenLoadsMenuAfterThreeSeconds()
	{
		Stopwatch clock = Stopwatch.StartNew();
		Assert.Contains("DrawTexture (390, 254.5, 500, 211) logo", Printed(Program.Splash));
		// The three-second wait happens inside the call, so the clock shows it.
		Assert.True(clock.ElapsedMilliseconds >= 3000);
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void PlayOpensGarageOnSavedCarWithoutResume()
	{
		PlayerPrefs.SetInt(PlayerPrefsKeys.GarageSelectedCar, 1);
		Program.BuildMenu("Main");
		// 640 240 falls inside Play's rect, 490 to 790 by 200 to 280.
		Assert.Contains("PlayOneShot door_open", Frame("640 240"));
		Assert.True(Shown("Garage"));
		// The saved car index 1 picks GarageViews[1].
		Assert.Equal(MenuCamera.Instance.GarageViews[1].position, MenuCamera.Instance.transform.position);
		string drawn = Frame("");
		Assert.Contains("Store", drawn);
		Assert.DoesNotContain("Resume", drawn);
	}

	[Fact]
	public void OptionsThenBack()
	{
		Program.BuildMenu("Main");
		Frame("640 360");
		Assert.True(Shown("Options"));
		Frame("640 500");
		Assert.True(Shown("Main"));
	}

	[Fact]
	public void ClickOnOtherScreenSizeReachesControlThroughCenterMatrix()
	{
		Program.BuildMenu("Main");
		Screen.width = 2560;
		Screen.height = 2000;
		// Scale is min(2560/1280, 2000/720) = 2 and the offset (0, 280), so 1280 1000 maps to 640
		// 360, the Options button.
		Frame("1280 1000");
		Screen.width = 1280;
		Screen.height = 720;
		Assert.True(Shown("Options"));
	}

	[Fact]
	public void MusicToggleFlipsSavesMutesAndClicks()
	{
		PlayerPrefs.SetInt(PlayerPrefsKeys.Music, 1);
		Program.BuildMenu("Options");
		// 640 160 is inside the music toggle, 490 to 790 by 120 to 200.
		Assert.Contains("PlayOneShot click", Frame("640 160"));
		Assert.False(MusicManager.Instance.On);
		Assert.Equal(0, PlayerPrefs.GetInt(PlayerPrefsKeys.Music));
		Assert.True(MusicManager.Instance.GetComponent<AudioSource>().mute);
	}

	[Fact]
	public void SoundToggleClicksWhenSwitchingOffAndIsSilentWhileOff()
	{
		Program.BuildMenu("Options");
		Assert.Contains("PlayOneShot click", Frame("640 260"));
		Assert.Equal(0, PlayerPrefs.GetInt(PlayerPrefsKeys.Sound, 1));
		// With sound off, the music toggle's click makes no sound.
		Assert.DoesNotContain("PlayOneShot", Frame("640 160"));
	}

	[Fact]
	public void ControlsToggleActsAsRadioPair()
	{
		Program.BuildMenu("Options");
		Frame("700 360");
		// A second click on Touch (650 to 790) leaves it chosen.
		Frame("700 360");
		Assert.Equal(PlayerControlType.Touch, GameInfo.Instance.ControlType);
		// 560 lands on Tilt, 490 to 630.
		Frame("560 360");
		Assert.Equal((int)PlayerControlType.Tilt, PlayerPrefs.GetInt(PlayerPrefsKeys.ControlType));
	}

	[Fact]
	public void StoreButtonPlaysCoinAndShowsStore()
	{
		Program.BuildMenu("Garage");
		Assert.Contains("PlayOneShot coin", Frame("640 540"));
		Assert.True(Shown("Store"));
	}

	[Fact]
	public void BuyAddsCashOnlyWhenPaid()
	{
		PlayerPrefs.SetInt(PlayerPrefsKeys.Cash, 10);
		Program.BuildMenu("Store");
		// 990 400 hits item 1's buy button; a paid buy adds its 5000 to the 10 already saved,
		// giving 5010.
		Assert.Contains("PlayOneShot coin", Frame("990 400"));
		Assert.Equal(10, PlayerPrefs.GetInt(PlayerPrefsKeys.Cash));
		Assert.Contains("Not bought", StoreManager.Instance.Message);
		AppStore.Paid = true;
		Frame("990 400");
		AppStore.Paid = false;
		Assert.Equal(5010, PlayerPrefs.GetInt(PlayerPrefsKeys.Cash));
		Assert.False(Menu.Loading);
	}

	[Fact]
	public void StoreBusyShowsOnlyTheMessage()
	{
		Program.BuildMenu("Store");
		StoreManager.Instance.Message = "Waiting";
		Menu.Loading = true;
		string drawn = Frame("");
		Menu.Loading = false;
		Assert.DoesNotContain("Cash", drawn);
		Assert.Contains("Label (340, 300, 600, 80) Waiting", drawn);
	}

	[Fact]
	public void PauseOpensGarageBackAndResumeReturnsToGame()
	{
		Program.BuildMenu("Ingame");
		GameInfo.Instance.SelectedCarIndex = 1;
		// 640 60 hits Pause (20 to 100); the garage view then follows SelectedCarIndex 1.
		Frame("640 60");
		Assert.Equal(0, Time.timeScale);
		Assert.Contains("Resume", Frame(""));
		Assert.True(Shown("GarageBack"));
		Assert.False(GameInfo.Instance.ShowGarage);
		Assert.Equal(MenuCamera.Instance.GarageViews[1].position, MenuCamera.Instance.transform.position);
		// 640 640 hits Resume, 600 to 680, on GarageBack.
		Frame("640 640");
		Assert.Equal(1, Time.timeScale);
		Assert.True(Shown("Ingame"));
	}

	[Fact]
	public void PlatformFilterKeepsListedPlatformsAndEditorForAndroid()
	{
		List<RuntimePlatform> android = new List<RuntimePlatform> { RuntimePlatform.Android };
		// The stub's platform is LinuxPlayer, so a list of Android alone hides the object unless
		// in the editor.
		Assert.False(Woken<PlatformDependent>(p => p.Platforms = android).activeSelf);
		Assert.True(Woken<PlatformDependent>(p => p.Platforms.Add(RuntimePlatform.LinuxPlayer)).activeSelf);
		Application.isEditor = true;
		Assert.True(Woken<PlatformDependent>(p => p.Platforms = android).activeSelf);
		Application.isEditor = false;
	}

	[Fact]
	public void TimeAndTypeFiltersHideMismatchesUnlessNoGameInfo()
	{
		Program.BuildMenu("Main");
		GameInfo.Instance.GameType = GameType.TwoWay;
		Assert.False(Woken<TimeDependent>(t => t.Time = TimeOfDay.Night).activeSelf);
		Assert.False(Woken<TypeDependent>(t => t.GameTypes = new List<GameType> { GameType.OneWay }).activeSelf);
		// With no GameInfo the filters keep objects shown, even for an empty GameTypes list.
		GameInfo.Instance = null;
		Assert.True(Woken<TimeDependent>(t => t.Time = TimeOfDay.Night).activeSelf);
		Assert.True(Woken<TypeDependent>(t => t.GameTypes = new List<GameType>()).activeSelf);
	}

	[Fact]
	public void TrackPartLengthIsWorldZExtentOfChildRenderers()
	{
		// Pieces span z -5 to 15 and 10 to 30, so the part runs from -5 to 30, a length of 35.
		GameObject track = Woken<TrackPart>(t =>
		{
			foreach (float z in new float[] { -5, 10 })
			{
				GameObject piece = new GameObject("Piece");
				piece.transform.SetParent(t.transform);
				Renderer renderer = piece.AddComponent<Renderer>();
				renderer.bounds.min = new Vector3(0, 0, z);
				renderer.bounds.max = new Vector3(0, 0, z + 20);
			}
		});
		Assert.Equal(35, track.GetComponent<TrackPart>().Length);
	}

	[Fact]
	public void CarKeysAreLowerCasedNamePlusSuffix()
	{
		Car car = new GameObject("Car").AddComponent<Car>();
		car.Name = "Alpha";
		Assert.Equal("alpha_locked", PlayerPrefsKeys.CarLocked(car));
		Assert.Equal("alpha_speed", PlayerPrefsKeys.CarSpeedLevel(car));
		Assert.Equal("alpha_acceleration", PlayerPrefsKeys.CarAccelerationLevel(car));
		Assert.Equal("alpha_braking", PlayerPrefsKeys.CarBrakingLevel(car));
		Assert.Equal("alpha_handling", PlayerPrefsKeys.CarHandlingLevel(car));
	}
}
