// The engine's part: builds the scenes' objects, wakes them, and runs a frame for each input line.
using System;
using UnityEngine;

/// <summary>
/// Builds each scene in code as a tree of GameObjects and drives it by broadcasting Unity's message
/// names down from Scene.
/// </summary>
public class Program
{
	/// <summary>
	/// Current scene root; each build replaces it, and Frame and Wake reach only objects under it.
	/// </summary>
	public static GameObject Scene;

	static void Main(string[] args)
	{
		Splash();
		// The menu is built only when the splash has left the loaded level name at "Menu".
		if (Application.loadedLevelName == "Menu")
		{
			// The first argument names the screen to open, such as "Options"; with none it is
			// "Main".
			BuildMenu(args.Length > 0 ? args[0] : "Main");
		}

		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Frame(line);
		}
	}

	/// <summary>
	/// The splash, woken and drawn; it loads "Menu" after 3 s.
	/// </summary>
	public static void Splash()
	{
		Scene = new GameObject("Splash");
		Texture2D logo = new Texture2D();
		logo.name = "logo";
		Add<SplashLogo>("Logo", Scene.transform).Logo = logo;
		SplashLoading loading = Add<SplashLoading>("Loading", Scene.transform);
		loading.SceneToLoad = "Menu";
		loading.Delay = 3;
		Wake();
		Frame("");
	}

	public static void BuildMenu(string screen)
	{
		Scene = new GameObject("Menu");
		Transform root = Scene.transform;
		Add<GameInfo>("GameInfo", root);
		SoundManager sound = Add<SoundManager>("Sound", root);
		sound.gameObject.AddComponent<AudioSource>();
		sound.Click = Clip("click");
		sound.Coin = Clip("coin");
		sound.DoorOpen = Clip("door_open");
		// AudioSources go on before Wake, since MusicManager's Awake mutes its source through
		// GetComponent.
		Add<MusicManager>("Music", root).gameObject.AddComponent<AudioSource>();
		Add<Garage>("Garage", root);
		MenuCamera camera = Add<MenuCamera>("Camera", root);
		// Views are indexed by car index: car 1 gets the view at x 3.
		camera.GarageViews = new Transform[] { Child("View0", root), Child("View1", root) };
		camera.GarageViews[0].position = new Vector3(-3, 1.5f, 5);
		camera.GarageViews[1].position = new Vector3(3, 1.5f, 5);
		Add<GameManager>("GameManager", root);
		StoreManager store = Add<StoreManager>("Store", root);
		// Parallel to ProductCash by index: product 1, "cash_large", adds 5000.
		store.ProductIdentifiers = new string[] { "cash_small", "cash_large" };
		store.ProductCash = new int[] { 1000, 5000 };

		Menu menu = Add<Menu>("Menu", root);
		menu.gameObject.AddComponent<ShowMenu>();
		// The screens are the menu's direct children, and Menu.Activate finds them by these names.
		Transform main = Child("Main", menu.transform);
		// Rows are 80 high: y 240 hits Play (200 to 280), y 360 Options.
		Button<MainMenuPlayButton>(main, "Play", 200);
		Button<MainMenuOptionsButton>(main, "Options", 320);
		Button<MainMenuLeaderboardsButton>(main, "Leaderboards", 440);

		Transform options = Child("Options", menu.transform);
		OptionsMusicToggle music = Add<OptionsMusicToggle>("Music", options);
		music.Position = new Rect(490, 120, 300, 80);
		music.Text = "Music";
		OptionsSoundToggle soundToggle = Add<OptionsSoundToggle>("Sound", options);
		soundToggle.Position = new Rect(490, 220, 300, 80);
		soundToggle.Text = "Sound";
		OptionsControlsToggle controls = Add<OptionsControlsToggle>("Controls", options);
		controls.TiltPosition = new Rect(490, 320, 140, 80);
		controls.TouchPosition = new Rect(650, 320, 140, 80);
		Button<OptionsBackButton>(options, "Back", 460);

		foreach (string name in new string[] { "Garage", "GarageBack" })
		{
			Transform garage = Child(name, menu.transform);
			Button<GarageStoreButton>(garage, "Store", 500);
			Button<GarageResumeButton>(garage, "Resume", 600);
		}

		Transform storeScreen = Child("Store", menu.transform);
		Item(storeScreen, 0, "Cash x1000", "0.99");
		Item(storeScreen, 1, "Cash x5000", "2.99");
		Add<StoreLoadingLabel>("Loading", storeScreen).Position = new Rect(340, 300, 600, 80);

		Button<IngamePauseButton>(Child("Ingame", menu.transform), "Pause", 20);

		// Activate runs before Wake, so of the screens only the shown one gets Awake and Start
		// here.
		menu.Activate(screen);
		Wake();
	}

	/// <summary>
	/// One frame: "x y" is a click at that pixel, an empty line none.
	/// </summary>
	public static void Frame(string line)
	{
		string[] click = line.Split(' ');
		// Cleared each frame so a click never carries over to the next one.
		Event.current = null;
		if (click.Length == 2)
		{
			Event.current = new Event();
			Event.current.mousePosition = new Vector3(float.Parse(click[0]), float.Parse(click[1]), 0);
		}

		// LateUpdate goes out before OnGUI, so what a click changes during OnGUI is first seen by
		// the next frame's LateUpdate.
		Scene.BroadcastMessage("LateUpdate");
		Scene.BroadcastMessage("OnGUI");
	}

	static void Wake()
	{
		Scene.BroadcastMessage("Awake");
		// Every Awake runs before any Start, so Instance fields set in Awake are there when Start
		// runs.
		Scene.BroadcastMessage("Start");
	}

	static Transform Child(string name, Transform parent)
	{
		GameObject child = new GameObject(name);
		child.transform.SetParent(parent);
		return child.transform;
	}

	static T Add<T>(string name, Transform parent) where T : Component, new()
	{
		return Child(name, parent).gameObject.AddComponent<T>();
	}

	static AudioClip Clip(string name)
	{
		AudioClip clip = new AudioClip();
		clip.name = name;
		return clip;
	}

	static void Button<T>(Transform screen, string text, float y) where T : MenuButton, new()
	{
		T button = Add<T>(text, screen);
		button.Text = text;
		button.Position = new Rect(490, y, 300, 80);
	}

	static void Item(Transform screen, int index, string text, string cost)
	{
		StoreItem item = Add<StoreItem>(text, screen);
		// Rows are 150 apart: item 0 at y 200, item 1 at y 350, whose buy button spans 900 to 1080
		// by 350 to 450.
		float y = 200 + 150 * index;
		item.IconPosition = new Rect(200, y, 100, 100);
		item.TextPosition = new Rect(320, y, 400, 100);
		item.Text = text;
		item.CostPosition = new Rect(740, y, 140, 100);
		item.Cost = cost;
		item.ButtonPosition = new Rect(900, y, 180, 100);
		item.ItemIndex = index;
	}
}
