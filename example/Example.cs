// The example host. Unity would load the game's scenes from its scene files and drive them; no
// Unity runs here, so this program composes each scene's objects in code, as the scene loader
// would, and plays the commands typed on standard input through the engine stand-in.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Example {

	// Eye height and the distance of the birds, in metres.
	private const float EyeHeight = 1.7f;
	private const float BirdDistance = 30f;

	public static void Main () {
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		RegisterScenes ();
		Command ("load LevelSelection");
		string line;
		while ((line = Console.ReadLine ()) != null)
			Command (line);
	}

	/// <summary>
	/// The scenes in build order. Those whose scripts are not in this code are left empty.
	/// </summary>
	public static void RegisterScenes () {
		foreach (string name in new[] { "mainmenu", "mission", "mission_N" })
			Host.AddScene (name, () => { });
		Host.AddScene ("LevelSelection", LevelSelectionScene);
		Host.AddScene ("Game", () => GameScene (new Color (0.8f, 0.8f, 0.8f, 1f)));
		Host.AddScene ("Game_N", () => GameScene (new Color (0.1f, 0.1f, 0.15f, 1f)));
	}

	static void LevelSelectionScene () {
		new GameObject ("LevelSelection").AddComponent<LevelSelection> ();
		GameObject sound = new GameObject ("Sound");
		sound.AddComponent<Sound> ();
		sound.AddComponent<AudioSource> ();
		FillAssets ();
	}

	static void GameScene (Color ambientLight) {
		RenderSettings.ambientLight = ambientLight;
		GameObject camera = new GameObject ("Main Camera");
		camera.AddComponent<Camera> ();
		NightVision nightVision = camera.AddComponent<NightVision> ();
		nightVision.enabled = false;

		GameObject player = new GameObject ("Player");
		player.transform.position = new Vector3 (0, EyeHeight, 0);
		player.AddComponent<FPSController> ();
		player.AddComponent<GunHanddle> ();
		player.AddComponent<AudioSource> ();
		FPSInputController input = player.AddComponent<FPSInputController> ();
		input.nightVision = nightVision;
		input.btn_GUITexture = new GameObject ("Fire Button").AddComponent<GUITexture> ();
		input.btn_GUITexture.pixelInset = new Rect (Screen.width - 150, 50, 120, 120);

		new GameObject ("Ads") { tag = "ads" }.AddComponent<Ads> ();

		// Six missions of twelve levels, each level with three birds ahead of the player.
		Level_Handler handler = new GameObject ("Level_Handler").AddComponent<Level_Handler> ();
		handler.Mission = new GameObject[6];
		GameObject[][] levels = new GameObject[6][];
		for (int m = 0; m < 6; m++)
		{
			handler.Mission[m] = new GameObject ("Mission_" + (m + 1));
			levels[m] = new GameObject[handler.TotalLevels];
			for (int l = 0; l < handler.TotalLevels; l++)
			{
				levels[m][l] = Child (handler.Mission[m], "Level_" + (m + 1) + "_" + (l + 1));
				foreach (float bearing in new[] { -40f, 0f, 40f })
				{
					GameObject bird = Child (levels[m][l], "Bird");
					double angle = bearing * Math.PI / 180;
					bird.transform.position = new Vector3 ((float)(BirdDistance * Math.Sin (angle)), EyeHeight, (float)(BirdDistance * Math.Cos (angle)));
					bird.AddComponent<Enemy> ();
				}
			}
		}
		handler.Level_Mission_01 = levels[0];
		handler.Level_Mission_02 = levels[1];
		handler.Level_Mission_03 = levels[2];
		handler.Level_Mission_04 = levels[3];
		handler.Level_Mission_05 = levels[4];
		handler.Level_Mission_06 = levels[5];

		new GameObject ("EnemyCounter").AddComponent<EnemyCounter> ();
		FillAssets ();
		input.btn_GUITexture.texture = input.btn_Textures[0];
	}

	static GameObject Child (GameObject parent, string name) {
		GameObject child = new GameObject (name);
		child.transform.parent = parent.transform;
		return child;
	}

	/// <summary>
	/// Gives each art, font, sound and style field that the scene leaves empty a blank placeholder
	/// named after the field, as the missing art; btn_Textures gets two.
	/// </summary>
	static void FillAssets () {
		foreach (MonoBehaviour behaviour in Object.FindObjectsOfType (typeof (MonoBehaviour)))
		{
			foreach (FieldInfo field in behaviour.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance))
			{
				if (field.GetValue (behaviour) != null)
					continue;
				if (field.FieldType == typeof (Texture2D[]))
					field.SetValue (behaviour, new[] { new Texture2D { name = field.Name + "[0]" }, new Texture2D { name = field.Name + "[1]" } });
				else if (field.FieldType == typeof (GUIStyle))
					field.SetValue (behaviour, new GUIStyle { name = field.Name });
				else if (new[] { typeof (Texture), typeof (Texture2D), typeof (Font), typeof (AudioClip) }.Contains (field.FieldType))
				{
					Object asset = (Object)Activator.CreateInstance (field.FieldType);
					asset.name = field.Name;
					field.SetValue (behaviour, asset);
				}
			}
		}
	}

	/// <summary>
	/// Carries out one command line. Positions are screen pixels from the top left.
	/// </summary>
	public static void Command (string line) {
		string[] words = line.Split ((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		try
		{
			switch (words[0] + " " + (words.Length - 1))
			{
			case "set 2":
				PlayerPrefs.SetInt (words[1], Number (words[2]));
				break;
			case "load 1":
				Application.LoadLevel (words[1]);
				Host.LoadPending ();
				break;
			case "wait 1":
				for (int i = Number (words[1]); i > 0; i--)
					Host.Frame (null, null);
				break;
			case "click 2":
				Host.Frame (null, new Vector2 (Number (words[1]), Number (words[2])));
				break;
			case "touch 3":
				Finger (Point (words[1], words[2]), Point (words[1], words[2]), Number (words[3]));
				break;
			case "drag 5":
				Finger (Point (words[1], words[2]), Point (words[3], words[4]), Number (words[5]));
				break;
			case "screen 0":
				PrintScreen ();
				break;
			case "prefs 0":
				foreach (var pref in Host.playerPrefs)
					Console.WriteLine (pref.Key + " " + pref.Value);
				break;
			default:
				Console.WriteLine ("unknown command: " + line);
				break;
			}
		}
		catch (FormatException)
		{
			Console.WriteLine ("bad number: " + line);
		}
	}

	static int Number (string word) {
		return int.Parse (word, CultureInfo.InvariantCulture);
	}

	// Input's touches are in Unity's screen pixels, from the bottom left.
	static Vector2 Point (string x, string y) {
		return new Vector2 (Number (x), Screen.height - Number (y));
	}

	/// <summary>
	/// A finger put down at from, moved to to over the given frames (held there when they are the
	/// same), then lifted.
	/// </summary>
	static void Finger (Vector2 from, Vector2 to, int frames) {
		Touch (from, Vector2.zero, TouchPhase.Began);
		Vector2 step = frames > 0 ? new Vector2 ((to.x - from.x) / frames, (to.y - from.y) / frames) : Vector2.zero;
		bool moving = step.x != 0 || step.y != 0;
		for (int i = 1; i <= frames; i++)
			Touch (new Vector2 (from.x + step.x * i, from.y + step.y * i), step, moving ? TouchPhase.Moved : TouchPhase.Stationary);
		Touch (to, Vector2.zero, TouchPhase.Ended);
	}

	static void Touch (Vector2 position, Vector2 delta, TouchPhase phase) {
		Host.Frame (new[] { new UnityEngine.Touch { position = position, deltaPosition = delta, phase = phase } }, null);
	}

	static void PrintScreen () {
		foreach (Host.Drawing drawing in Host.drawn)
			Console.WriteLine (drawing.kind + " " + drawing.name + (string.IsNullOrEmpty (drawing.text) ? "" : " \"" + drawing.text + "\"") + " " + drawing.rect);
		Console.WriteLine ("objects: " + string.Join (", ", Host.activeObjects.Select (o => o.name)));
		if (Camera.main != null)
			Console.WriteLine ("fieldOfView: " + Camera.main.fieldOfView);
		Console.WriteLine ("ambientLight: " + RenderSettings.ambientLight);
	}
}
