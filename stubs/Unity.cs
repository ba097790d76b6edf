// Stand-in for the Unity engine, not Unity: only the members that the game's scripts call, plus the
// few (Host, GameObject.Find and All, AddComponent, SetParent, SendMessage) that the host's part in example/
// needs to build scenes, run frames and press keys. No rendering, physics or sound.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		internal static List<GameObject> scene = new List<GameObject> ();
		internal List<Component> components = new List<Component> ();
		public string tag = "Untagged";
		public Transform transform;
		public bool activeSelf { get; private set; } = true;
		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			scene.Add (this);
		}
		/// <summary>
		/// Only the flag changes here. Unity's SetActive also runs OnEnable or OnDisable on the
		/// object's scripts.
		/// </summary>
		public void SetActive (bool value) => activeSelf = value;
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public Component GetComponent (Type type) => components.FirstOrDefault (type.IsInstanceOfType);
		public T[] GetComponents<T> () => components.OfType<T> ().ToArray ();
		public Component AddComponent (Type type)
		{
			var component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}
		public T AddComponent<T> () where T : Component => (T)AddComponent (typeof (T));
		/// <summary>Calls the method, public or not, on every component of this object that has it.</summary>
		public void SendMessage (string method, object value)
		{
			foreach (var component in components.ToList ())
				component.Call (method, value);
		}
		public static GameObject[] FindGameObjectsWithTag (string tag) => scene.Where (g => g.tag == tag && g.activeInHierarchy).ToArray ();
		/// <summary>
		/// This stub finds inactive objects too and returns the first one by creation order.
		/// Unity's GameObject.Find returns only active objects.
		/// </summary>
		public static GameObject Find (string name) => scene.FirstOrDefault (g => g.name == name);
		public static IEnumerable<GameObject> All => scene;
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
		internal void Call (string method, object value = null)
		{
			var m = GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			m?.Invoke (this, BindingFlags.DoNotWrapExceptions, null, m.GetParameters ().Length == 0 ? null : new [] { value }, null);
		}
	}

	public class Transform : Component
	{
		public Transform parent;
		List<Transform> children = new List<Transform> ();
		public Vector3 position, eulerAngles;
		public Transform GetChild (int index) => children [index];
		/// <summary>
		/// The transform is not removed from its old parent's children, and a null parent throws
		/// here. Unity detaches from the old parent and accepts null.
		/// </summary>
		public void SetParent (Transform parent)
		{
			this.parent = parent;
			parent.children.Add (this);
		}
		public void Rotate (float x, float y, float z) => eulerAngles = new Vector3 (eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 Lerp (Vector3 a, Vector3 b, float t)
		{
			t = Math.Clamp (t, 0f, 1f);
			return new Vector3 (a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken, started;
		public static void print (object message) => Console.WriteLine (message);
		public void Invoke (string method, float time) => Host.invokes.Add (new Host.Pending { behaviour = this, method = method, left = time });
	}

	/// <summary>The engine's side of the host's part: frames, key presses and scene loads.</summary>
	public static class Host
	{
		internal class Pending
		{
			public MonoBehaviour behaviour;
			public string method;
			public float left;
		}
		internal static List<Pending> invokes = new List<Pending> ();
		internal static string requested;

		/// <summary>The scene that the scripts asked for since the last call, or null.</summary>
		public static string TakeLoad ()
		{
			var scene = requested;
			requested = null;
			return scene;
		}
		/// <summary>Drops the old scene's objects and pending Invokes before the host builds scene index.</summary>
		public static void NewScene (int index)
		{
			GameObject.scene.Clear ();
			invokes.Clear ();
			Application.loadedLevel = index;
		}
		/// <summary>GetKeyDown answers true for this key during the next frame only.</summary>
		public static void Press (KeyCode key) => Input.down.Add (key);
		/// <summary>One frame: new Awakes, then new Starts, then Updates, on active objects, then due Invokes.</summary>
		public static void Frame (float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			var live = Behaviours ();
			// Awake runs at the next frame here. Unity runs it when an active object is loaded or
			// instantiated.
			foreach (var b in live.Where (b => !b.awoken)) {
				b.awoken = true;
				b.Call ("Awake");
			}
			foreach (var b in live.Where (b => !b.started)) {
				b.started = true;
				b.Call ("Start");
			}
			foreach (var b in Behaviours ().Where (b => b.started))
				b.Call ("Update");
			foreach (var pending in invokes.ToList ()) {
				pending.left -= Time.deltaTime;
				if (pending.left <= 0 && invokes.Remove (pending))
					pending.behaviour.Call (pending.method);
			}
			Input.down.Clear ();
		}
		static List<MonoBehaviour> Behaviours () => GameObject.scene.Where (g => g.activeInHierarchy).SelectMany (g => g.components.OfType<MonoBehaviour> ()).ToList ();
	}

	public static class Time
	{
		public static float timeScale = 1, deltaTime;
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only for the process in this stub. Unity keeps PlayerPrefs across runs.
		/// </summary>
		static Dictionary<string, object> values = new Dictionary<string, object> ();
		public static int GetInt (string key, int defaultValue = 0) => values.TryGetValue (key, out var v) && v is int i ? i : defaultValue;
		public static void SetInt (string key, int value) => values [key] = value;
		public static string GetString (string key) => values.TryGetValue (key, out var v) && v is string s ? s : "";
		public static void SetString (string key, string value) => values [key] = value;
		public static void DeleteAll () => values.Clear ();
	}

	public static class Application
	{
		public static int loadedLevel;
		public static void LoadLevel (int index) => Host.requested = index.ToString ();
		public static void Quit () => Console.WriteLine ("Application.Quit");
		public static void OpenURL (string url) => Console.WriteLine ("Application.OpenURL " + url);
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		internal static HashSet<KeyCode> down = new HashSet<KeyCode> ();
		public static bool GetKeyDown (KeyCode key) => down.Contains (key);
	}

	public static class Debug
	{
		public static void Log (object message) => Console.WriteLine (message);
	}

	public class SerializeField : Attribute { }

	public class Animator : Component
	{
		public void Play (string state) => Console.WriteLine (gameObject.name + " plays " + state);
	}

	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		public AudioClip clip;
		public void Play () => Console.WriteLine (gameObject.name + " plays sound " + clip?.name);
	}

	public class Light : Component
	{
		public float intensity;
	}

	public class Material : Object { }

	public static class RenderSettings
	{
		public static Material skybox;
	}

	public static class Random
	{
		static System.Random random = new System.Random ();
		/// <summary>An int from min up to, not including, max.</summary>
		public static int Range (int min, int max) => random.Next (min, max);
	}

	public class Collider : Component { }

	public class Collision
	{
		public GameObject gameObject;
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}

	public class Scrollbar : Component { }
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene (string name) => Host.requested = name;
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem : Component { }
}
