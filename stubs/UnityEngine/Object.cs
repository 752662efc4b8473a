// Stand-in for the Unity engine: objects, components and coroutines, with only the members that
// the game's scripts call. Not Unity's code; written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {
		public string name { get; set; }

		/// <summary>Removes a game object, with its components and children, from the scene.</summary>
		public static void Destroy (Object obj) {
			GameObject go = obj as GameObject;
			if (go == null)
				return;
			go.destroyed = true;
			Host.objects.Remove (go);
			foreach (Component c in go.components)
				Host.behaviours.Remove (c as Behaviour);
			foreach (GameObject child in Host.objects.Where (o => o.transform.parent == go.transform).ToList ())
				Destroy (child);
		}

		/// <summary>Sees only enabled behaviours of active objects.</summary>
		public static Object[] FindObjectsOfType (Type type) {
			return Host.behaviours.Where (b => type.IsInstanceOfType (b) && b.isActiveAndEnabled).ToArray ();
		}

		public static Object FindObjectOfType (Type type) {
			return FindObjectsOfType (type).FirstOrDefault ();
		}
	}

	public sealed class GameObject : Object {
		public string tag = "Untagged";
		public Transform transform { get; private set; }
		public bool activeSelf { get; private set; }
		internal bool destroyed;
		internal readonly List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform> ();
			Host.objects.Add (this);
		}

		public bool activeInHierarchy {
			get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value) { activeSelf = value; }

		public T AddComponent<T> () where T : Component, new() {
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			if (c is Behaviour)
				Host.behaviours.Add (c as Behaviour);
			return c;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T> ().FirstOrDefault ();
		}

		/// <summary>Calls the method of that name, whatever its access, on each behaviour of this object.</summary>
		public void SendMessage (string methodName) {
			bool received = false;
			foreach (Component c in components.ToList ())
				received |= Host.Invoke (c, methodName);
			if (!received)
				Console.WriteLine ("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find (string name) {
			return Host.objects.FirstOrDefault (o => o.name == name && o.activeInHierarchy);
		}

		public static GameObject FindGameObjectWithTag (string tag) {
			return Host.objects.FirstOrDefault (o => o.tag == tag && o.activeInHierarchy);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }
		public void SendMessage (string methodName) { gameObject.SendMessage (methodName); }
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 eulerAngles;
		public Transform parent;

		/// <summary>The facing that eulerAngles give: x is the pitch (down is positive), y the yaw.</summary>
		public Vector3 forward {
			get {
				double pitch = eulerAngles.x * Math.PI / 180, yaw = eulerAngles.y * Math.PI / 180;
				return new Vector3 ((float)(Math.Sin (yaw) * Math.Cos (pitch)), (float)-Math.Sin (pitch), (float)(Math.Cos (yaw) * Math.Cos (pitch)));
			}
		}
	}

	public class Behaviour : Component {
		private bool isEnabled = true;
		internal bool awake, started;

		/// <summary>Calls OnEnable or OnDisable when the value changes in a running scene.</summary>
		public bool enabled {
			get { return isEnabled; }
			set {
				if (value == isEnabled)
					return;
				isEnabled = value;
				if (awake && gameObject.activeInHierarchy)
					Host.Invoke (this, value ? "OnEnable" : "OnDisable");
			}
		}

		public bool isActiveAndEnabled { get { return isEnabled && gameObject.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour {

		public Coroutine StartCoroutine (IEnumerator routine) {
			return Coroutine.Start (this, routine, null);
		}

		public Coroutine StartCoroutine (string methodName) {
			return Coroutine.Start (this, (IEnumerator)Host.Method (GetType (), methodName).Invoke (this, null), methodName);
		}

		public void StopCoroutine (string methodName) {
			Host.coroutines.RemoveAll (c => c.owner == this && c.name == methodName);
		}
	}

	/// <summary>Runs its body up to each yield; `yield return null` waits a frame, WaitForSeconds game time.</summary>
	public sealed class Coroutine {
		internal MonoBehaviour owner;
		internal string name;
		private IEnumerator body;
		private int frame;
		private double resumeAt;

		internal static Coroutine Start (MonoBehaviour owner, IEnumerator body, string name) {
			Coroutine c = new Coroutine { owner = owner, body = body, name = name };
			if (c.Step ())
				Host.coroutines.Add (c);
			return c;
		}

		private bool Step () {
			if (!body.MoveNext ())
				return false;
			frame = Host.frame;
			WaitForSeconds wait = body.Current as WaitForSeconds;
			resumeAt = wait == null ? 0 : Time.exactTime + wait.seconds;
			return true;
		}

		/// <summary>Resumes the coroutine if it is due; false once it has ended or its owner is gone.</summary>
		internal bool Resume () {
			if (owner.gameObject.destroyed)
				return false;
			if (frame == Host.frame || Time.exactTime + 1e-6 < resumeAt)
				return true;
			return Step ();
		}
	}

	public sealed class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute {
		public RequireComponent (Type type) { }
	}
}
