// Stand-in for the Unity engine: its player loop, scenes and static services, with only the
// members that the game's scripts call. Not Unity's code; written from its callers. Host is the
// side that a program embedding this stand-in drives: it registers scenes and plays frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine {

	public static class Host {
		/// <summary>What OnGUI or a GUITexture drew, in screen pixels from the top left.</summary>
		public class Drawing {
			public string kind, name, text;
			public Rect rect;
		}

		private static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>> ();
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<Behaviour> behaviours = new List<Behaviour> ();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine> ();
		internal static readonly SortedDictionary<string, int> prefs = new SortedDictionary<string, int> (StringComparer.Ordinal);
		internal static int frame, loadedLevel = -1, pendingLevel = -1;
		private static Vector2? click;
		private static bool clickUsed;

		public static readonly List<Drawing> drawn = new List<Drawing> ();
		public static IEnumerable<GameObject> activeObjects { get { return objects.Where (o => o.activeInHierarchy); } }
		public static IDictionary<string, int> playerPrefs { get { return prefs; } }

		/// <summary>Adds a scene to the build, in order; build makes its objects.</summary>
		public static void AddScene (string name, Action build) {
			scenes.Add (new KeyValuePair<string, Action> (name, build));
		}

		internal static int SceneIndex (string name) {
			return scenes.FindIndex (s => s.Key == name);
		}

		internal static string SceneName (int index) {
			return index >= 0 && index < scenes.Count ? scenes[index].Key : null;
		}

		/// <summary>Carries out a pending Application.LoadLevel: the old scene goes, the new one is built and woken.</summary>
		public static void LoadPending () {
			if (pendingLevel < 0)
				return;
			int index = pendingLevel;
			pendingLevel = -1;
			foreach (GameObject o in objects.ToList ())
				Object.Destroy (o);
			coroutines.Clear ();
			loadedLevel = index;
			Console.WriteLine ("scene: " + scenes[index].Key);
			scenes[index].Value ();
			List<Behaviour> woken = behaviours.ToList ();
			foreach (Behaviour b in woken) {
				b.awake = true;
				Invoke (b, "Awake");
			}
			foreach (Behaviour b in woken.Where (b => b.isActiveAndEnabled))
				Invoke (b, "OnEnable");
			StartPending ();
		}

		private static void StartPending () {
			foreach (Behaviour b in behaviours.ToList ()) {
				if (!b.started && b.isActiveAndEnabled && !b.gameObject.destroyed) {
					b.started = true;
					Invoke (b, "Start");
				}
			}
		}

		/// <summary>
		/// Plays one frame of 1/60 s: Start where due, Update, the coroutines, then OnGUI; a click
		/// (screen pixels from the top left) gets a pass of OnGUI of its own and an OnMouseUp.
		/// </summary>
		public static void Frame (Touch[] touches, Vector2? clickAt) {
			frame++;
			Time.deltaTime = Time.timeScale / 60f;
			Time.exactTime += Time.deltaTime;
			Input.touches = touches ?? new Touch[0];
			StartPending ();
			foreach (Behaviour b in Live ())
				Invoke (b, "Update");
			foreach (Coroutine c in coroutines.ToList ())
				if (coroutines.Contains (c) && !c.Resume ())
					coroutines.Remove (c);
			if (clickAt != null) {
				click = clickAt;
				clickUsed = false;
				OnGUI ();
				click = null;
				foreach (Behaviour b in Live ())
					Invoke (b, "OnMouseUp");
			}
			drawn.Clear ();
			foreach (GUITexture t in Live ().OfType<GUITexture> ()) {
				Rect inset = t.pixelInset;
				Draw ("guitexture", t.texture == null ? null : t.texture.name, null, new Rect (inset.x, Screen.height - inset.y - inset.height, inset.width, inset.height));
			}
			OnGUI ();
			Input.touches = new Touch[0];
			LoadPending ();
		}

		private static void OnGUI () {
			foreach (Behaviour b in Live ()) {
				GUI.matrix = Matrix4x4.identity;
				Invoke (b, "OnGUI");
			}
		}

		private static IEnumerable<Behaviour> Live () {
			return behaviours.ToList ().Where (b => b.isActiveAndEnabled && !b.gameObject.destroyed);
		}

		/// <summary>Records a drawing in the paint pass; in a click's pass, says whether it takes the click.</summary>
		internal static bool Draw (string kind, string name, string text, Rect rect) {
			if (click == null) {
				drawn.Add (new Drawing { kind = kind, name = name, text = text, rect = rect });
				return false;
			}
			if (kind != "button" || clickUsed || !rect.Contains (click.Value))
				return false;
			clickUsed = true;
			return true;
		}

		internal static MethodInfo Method (Type type, string name) {
			MethodInfo m = null;
			for (Type t = type; t != null && m == null; t = t.BaseType)
				m = t.GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			return m;
		}

		/// <summary>Calls a message method if the component has one; true if it had.</summary>
		internal static bool Invoke (Component c, string name) {
			MethodInfo m = Method (c.GetType (), name);
			if (m == null)
				return false;
			try {
				m.Invoke (c, null);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
			return true;
		}
	}

	public enum RuntimePlatform { LinuxPlayer, IPhonePlayer, Android }

	public static class Application {
		public static int targetFrameRate;
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;

		public static int loadedLevel { get { return Host.loadedLevel; } }
		public static string loadedLevelName { get { return Host.SceneName (Host.loadedLevel); } }

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel (string name) {
			int index = Host.SceneIndex (name);
			if (index < 0)
				Debug.Log ("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
			else
				Host.pendingLevel = index;
		}

		public static void LoadLevel (int index) {
			LoadLevel (Host.SceneName (index));
		}
	}

	public static class Time {
		internal static double exactTime;
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
		public static float time { get { return (float)exactTime; } }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended }

	public struct Touch {
		public Vector2 position, deltaPosition;
		public TouchPhase phase;
	}

	/// <summary>This frame's touches, in screen pixels from the bottom left.</summary>
	public static class Input {
		public static Touch[] touches { get; internal set; } = new Touch[0];
		public static int touchCount { get { return touches.Length; } }
	}

	public static class Screen {
		public static int width { get; private set; } = 1024;
		public static int height { get; private set; } = 768;

		public static void SetResolution (int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
		}
	}

	/// <summary>Int keys, kept in memory; a missing key reads 0.</summary>
	public static class PlayerPrefs {
		public static int GetInt (string key) {
			int value;
			return Host.prefs.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value) { Host.prefs[key] = value; }
		public static void DeleteAll () { Host.prefs.Clear (); }
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine (message); }
	}
}
