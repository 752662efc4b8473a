// Stand-in for the Unity engine: immediate-mode GUI, assets, sound, camera and lighting, with
// only the members that the game's scripts call. Not Unity's code; written from its callers.
// Nothing is rendered or played: drawings are recorded for the host, and sounds print a line.
using System;

namespace UnityEngine {

	/// <summary>Records what OnGUI draws; Button is true in a click's pass for the first button under it.</summary>
	public static class GUI {
		public static Matrix4x4 matrix = Matrix4x4.identity;

		public static void DrawTexture (Rect position, Texture image) {
			Host.Draw ("texture", image == null ? null : image.name, null, matrix.Apply (position));
		}

		public static bool Button (Rect position, string text, GUIStyle style) {
			return Host.Draw ("button", style == null ? null : style.name, text, matrix.Apply (position));
		}

		public static void Label (Rect position, string text, GUIStyle style) {
			Host.Draw ("label", style == null ? null : style.name, text, matrix.Apply (position));
		}
	}

	public class GUIStyle {
		public string name { get; set; }
	}

	public class Texture : Object { }

	public class Texture2D : Texture { }

	public class Font : Object { }

	public class AudioClip : Object { }

	/// <summary>A texture on the screen; pixelInset is in screen pixels from the bottom left.</summary>
	public class GUITexture : Behaviour {
		public Texture texture;
		public Rect pixelInset;

		public bool HitTest (Vector2 screenPosition) { return pixelInset.Contains (screenPosition); }
	}

	public class AudioSource : Behaviour {
		public void PlayOneShot (AudioClip clip) {
			Console.WriteLine ("sound: " + (clip == null ? null : clip.name));
		}
	}

	public class Camera : Behaviour {
		public float fieldOfView = 60;

		public static Camera main { get { return (Camera)Object.FindObjectOfType (typeof (Camera)); } }
	}

	public static class RenderSettings {
		public static Color ambientLight;
	}

	public enum AndroidActivityIndicatorStyle { Large }

	public static class Handheld {
		public static void SetActivityIndicatorStyle (AndroidActivityIndicatorStyle style) { }

		public static void StartActivityIndicator () { Console.WriteLine ("activity indicator"); }
	}
}
