// Stand-in for the Unity engine: the value types that the game's scripts use, with only the
// members they call. Not Unity's code; written from its callers.
using System;

namespace UnityEngine {

	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) { this.x = x; this.y = y; }

		public static Vector2 zero { get { return new Vector2 (0, 0); } }
		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y); } }
		public Vector2 normalized { get { float m = magnitude; return m > 1e-5f ? new Vector2 (x / m, y / m) : zero; } }
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3 (0, 0, 0); } }
		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y + z * z); } }

		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }

		/// <summary>The angle in degrees between two directions.</summary>
		public static float Angle (Vector3 from, Vector3 to) {
			double m = from.magnitude * to.magnitude;
			if (m < 1e-10)
				return 0;
			double cos = (from.x * to.x + from.y * to.y + from.z * to.z) / m;
			return (float)(Math.Acos (Math.Clamp (cos, -1, 1)) * 180 / Math.PI);
		}
	}

	/// <summary>Only the identity rotation is used.</summary>
	public struct Quaternion {
		public static Quaternion identity { get { return new Quaternion (); } }
	}

	/// <summary>A scale and an offset, which is all that Matrix4x4.TRS with the identity rotation makes.</summary>
	public struct Matrix4x4 {
		internal Vector3 offset, scale;

		public static Matrix4x4 identity { get { return TRS (Vector3.zero, Quaternion.identity, new Vector3 (1, 1, 1)); } }

		/// <summary>
		/// Ignores the rotation q, whereas Unity's TRS rotates by it.
		/// </summary>
		public static Matrix4x4 TRS (Vector3 pos, Quaternion q, Vector3 s) {
			return new Matrix4x4 { offset = pos, scale = s };
		}

		internal Rect Apply (Rect r) {
			return new Rect (r.x * scale.x + offset.x, r.y * scale.y + offset.y, r.width * scale.x, r.height * scale.y);
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x; this.y = y; this.width = width; this.height = height;
		}

		public bool Contains (Vector2 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		/// <summary>
		/// Prints plain floats as "x,y wxh", unlike Unity's "(x:…, y:…, width:…, height:…)" with
		/// two decimals.
		/// </summary>
		public override string ToString () { return x + "," + y + " " + width + "x" + height; }
	}

	public struct Color {
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		/// <summary>
		/// Prints floats unrounded, where Unity gives three decimals.
		/// </summary>
		public override string ToString () { return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")"; }
	}

	public static class Mathf {
		public const float Infinity = float.PositiveInfinity;

		/// <summary>
		/// Math.Clamp throws when min exceeds max; Unity's Mathf.Clamp does not.
		/// </summary>
		public static float Clamp (float value, float min, float max) { return Math.Clamp (value, min, max); }
		public static float Max (float a, float b) { return Math.Max (a, b); }
	}
}
