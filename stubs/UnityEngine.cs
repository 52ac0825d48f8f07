// Stands in for the Unity engine, which hosts these scripts and is not rebuilt here. It holds only
// the members that the game's scripts call and the engine duties they rely on: Awake when a
// component is added, frames that run Start, Update and coroutines, Find, Instantiate, Destroy and
// LoadLevel. Nothing is drawn and no sound is made: an Animator and an AudioSource only keep a
// record of the triggers set and of how often it played.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	/// <summary>
	/// Like the engine's objects, a destroyed one compares equal to null.
	/// </summary>
	public class Object {
		public string name;
		internal bool destroyed;

		static bool Missing(Object o) {
			return ReferenceEquals (o, null) || o.destroyed;
		}

		public static bool operator ==(Object a, Object b) {
			return Missing (a) ? Missing (b) : ReferenceEquals (a, b);
		}

		public static bool operator !=(Object a, Object b) {
			return !(a == b);
		}

		public override bool Equals(object o) {
			return ReferenceEquals (this, o);
		}

		public override int GetHashCode() {
			return base.GetHashCode ();
		}

		/// <summary>
		/// Takes a game object, with its children, out of the scene at once.
		/// </summary>
		public static void Destroy(Object o) {
			GameObject g = (GameObject)o;
			foreach (GameObject x in g.Tree (false)) {
				x.destroyed = true;
				x.components.ForEach (c => c.destroyed = true);
			}
			g.SetParent (null);
		}

		public static void DontDestroyOnLoad(Object o) {
			((GameObject)o).kept = true;
		}

		/// <summary>
		/// Copies a game object with its components and children into the scene.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			GameObject copy = ((GameObject)original).Copy (null);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public class GameObject : Object {
		internal static List<GameObject> scene = new List<GameObject> ();
		internal List<Component> components = new List<Component> ();
		internal bool kept;
		List<GameObject> children = new List<GameObject> ();
		GameObject parent;
		bool active = true;

		public Transform transform;

		public GameObject(string name) {
			this.name = name;
			Attach (new Transform ());
			scene.Add (this);
		}

		public bool activeSelf { get { return active; } }

		public void SetActive(bool value) {
			active = value;
		}

		/// <summary>
		/// Calls the script's Awake; an added Transform takes the place of the one the object had.
		/// </summary>
		public T AddComponent<T>() where T : Component, new() {
			T c = new T ();
			Attach (c);
			return c;
		}

		void Attach(Component c) {
			c.gameObject = this;
			if (c is Transform) {
				components.Remove (transform);
				transform = (Transform)c;
			}
			components.Add (c);
			MonoBehaviour script = c as MonoBehaviour;
			if (script != null) {
				script.started = false;
				script.Call ("Awake");
			}
		}

		public T GetComponent<T>() {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T GetComponentInChildren<T>() {
			return Tree (true).SelectMany (g => g.components).OfType<T> ().FirstOrDefault ();
		}

		public static GameObject Find(string name) {
			return Active ().FirstOrDefault (g => g.name == name);
		}

		internal static List<GameObject> Active() {
			return scene.SelectMany (g => g.Tree (true)).ToList ();
		}

		/// <summary>
		/// This object and all below it, depth first; with activeOnly, inactive ones and all below
		/// them are left out.
		/// </summary>
		internal IEnumerable<GameObject> Tree(bool activeOnly) {
			if (activeOnly && !active)
				return Enumerable.Empty<GameObject> ();
			return new[] { this }.Concat (children.SelectMany (c => c.Tree (activeOnly)));
		}

		internal GameObject Child(int index) {
			return children [index];
		}

		internal void SetParent(GameObject p) {
			if (parent != null)
				parent.children.Remove (this);
			else
				scene.Remove (this);
			parent = p;
			if (p != null)
				p.children.Add (this);
			else if (!destroyed)
				scene.Add (this);
		}

		internal GameObject Copy(GameObject p) {
			GameObject copy = new GameObject (name);
			copy.active = active;
			if (p != null)
				copy.SetParent (p);
			components.ForEach (c => copy.Attach (c.Clone ()));
			children.ForEach (c => c.Copy (copy));
			return copy;
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		internal Component Clone() {
			return (Component)MemberwiseClone ();
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;
		public Vector3 localScale = new Vector3 (1, 1, 1);

		public Transform GetChild(int index) {
			return gameObject.Child (index).transform;
		}

		public void SetParent(Transform parent, bool worldPositionStays) {
			gameObject.SetParent (parent == null ? null : parent.gameObject);
		}
	}

	public class RectTransform : Transform {
		public Vector2 anchoredPosition;
		public Vector2 offsetMin;
	}

	public class MonoBehaviour : Component {
		internal bool started;

		internal void Call(string method) {
			MethodInfo m = GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null)
				m.Invoke (this, BindingFlags.DoNotWrapExceptions, null, null, null);
		}

		/// <summary>
		/// Runs the routine to its first yield; the frames resume it once its wait is over.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine) {
			Coroutine c = new Coroutine (routine);
			c.Step ();
			return c;
		}
	}

	public class Coroutine {
		internal static List<Coroutine> waiting = new List<Coroutine> ();
		internal float resumeAt;
		IEnumerator routine;

		internal Coroutine(IEnumerator routine) {
			this.routine = routine;
		}

		internal void Step() {
			waiting.Remove (this);
			if (!routine.MoveNext ())
				return;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			resumeAt = Time.time + (wait == null ? 0 : wait.seconds);
			waiting.Add (this);
		}
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	public static class Time {
		public static float time;

		/// <summary>
		/// The one member the engine lacks: runs a frame of the given length. Start runs once on
		/// each script not yet started, then Update on each, then the coroutines that were waiting
		/// before this frame and whose wait is over go on.
		/// </summary>
		public static void RunFrame(float seconds) {
			time += seconds;
			List<Coroutine> due = Coroutine.waiting.Where (c => c.resumeAt <= time).ToList ();
			List<MonoBehaviour> scripts = GameObject.Active ().SelectMany (g => g.components).OfType<MonoBehaviour> ().ToList ();
			foreach (MonoBehaviour s in scripts) {
				if (!s.started && s != null) {
					s.started = true;
					s.Call ("Start");
				}
			}
			foreach (MonoBehaviour s in scripts) {
				if (s != null)
					s.Call ("Update");
			}
			due.ForEach (c => c.Step ());
		}
	}

	public static class Application {
		public static int loadedLevel { get; private set; }

		/// <summary>
		/// The working folder.
		/// </summary>
		public static string persistentDataPath { get { return Directory.GetCurrentDirectory (); } }

		/// <summary>
		/// Unloads the scene's objects but those kept with DontDestroyOnLoad.
		/// </summary>
		public static void LoadLevel(int index) {
			loadedLevel = index;
			GameObject.scene.Where (g => !g.kept).ToList ().ForEach (Object.Destroy);
		}
	}

	public struct Vector2 {
		public float x;
		public float y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector2(Vector3 v) {
			return new Vector2 (v.x, v.y);
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion {
	}

	public struct Color {
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public class Sprite : Object {
	}

	public struct AnimatorStateInfo {
	}

	public class Animator : Component {
		public List<string> triggersSet = new List<string> ();

		public void SetTrigger(string name) {
			triggersSet.Add (name);
		}
	}

	public abstract class StateMachineBehaviour : Object {
		public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
		}
	}

	public class AudioSource : Component {
		public int timesPlayed;

		public void Play() {
			timesPlayed++;
		}
	}

	public class HideInInspectorAttribute : Attribute {
	}
}

namespace UnityEngine.UI {

	public class Text : Component {
		public string text = "";
		public Color color;
	}

	public class Image : Component {
		public Sprite overrideSprite;
		public Color color;
	}

	public class Button : Component {
		public bool interactable = true;
	}

	public class InputField : Component {
		public string text = "";
	}
}
