// The host's part, done here as Unity's scene loader and the player would do it: it builds the scene
// that the scripts ask for, runs frames of a fixed length and passes on the player's typed actions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Game
{
	public const float FrameLength = 0.125f;

	// Array sizes and objects hidden at load, as the scenes hold them.
	static readonly Dictionary<string, int> sizes = new Dictionary<string, int> {
		["Levelsslection.Planes"] = 3, ["Levelsslection.Panels"] = 2, ["Levelsslection.LockedeBtn"] = 19,
		["Gamemanagermain.Planes"] = 6, ["lightstimer.lights"] = 4, ["skyboxchanging.skyboxes"] = 3, ["lerp_cam.points"] = 3,
	};
	static readonly string[] hidden = {
		"quitpanel", "muteButton", "Panels[1]", "levelcompletepanel", "pausepanel", "controlpanel",
		"lowalitude", "hitwaypointstxt", "loadingscreengm",
	};

	public static void Main ()
	{
		Load (1);
		Print ();
		for (string line; (line = Console.ReadLine ()) != null;) {
			Do (line);
			Print ();
		}
	}

	/// <summary>Builds scene 1 (main menu), 2 (levels menu) or 3 (gameplay) and runs its first frame.</summary>
	public static void Load (int index)
	{
		Host.NewScene (index);
		if (index == 1) {
			Add ("Mainmenu", typeof (Mainmenu));
			Add ("mutesounds", typeof (mutesounds));
			AddAds ();
		} else if (index == 2) {
			Add ("Levelsslection", typeof (Levelsslection));
			AddAds ();
		} else {
			Add ("Gamemanagermain", typeof (Gamemanagermain));
			Named ("Startpanelinstrctn").AddComponent<Animator> ();
			foreach (var script in new [] { typeof (oncollsionenterfail), typeof (trigerlevelcomplte), typeof (trigerlowalitude),
				typeof (trigerforspeedslow), typeof (trigerstart), typeof (trigerpopups), typeof (trigerrhitt), typeof (trigerenter),
				typeof (collision), typeof (cylinder), typeof (lightstimer), typeof (skyboxchanging) })
				Add (script.Name, script);
			for (int i = 1; i <= 3; i++) {
				var ring = Add ("ring" + i, typeof (triggerrrrrrtetttstt));
				ring.tag = "cube";
				new GameObject ("ring" + i + " before").transform.SetParent (ring.transform);
				new GameObject ("ring" + i + " after").transform.SetParent (ring.transform);
			}
			Add ("introcamera", typeof (newcam), typeof (lerp_cam));
		}
		Fill ();
		if (index == 3) {
			var manager = GameObject.Find ("Gamemanagermain").GetComponent<Gamemanagermain> ();
			manager.timermain = 120;
			manager.airportnew.clip = manager.airportsound;
			for (int i = 1; i <= 2; i++)
				GameObject.Find ("points[" + i + "]").transform.position = new Vector3 (10, 10 * (i - 1), 0);
		}
		foreach (var name in hidden)
			GameObject.Find (name)?.SetActive (false);
		Frame ();
	}

	static void AddAds ()
	{
		var ads = Add ("adInitialize", typeof (adInitialize)).GetComponent<adInitialize> ();
		foreach (var field in typeof (adInitialize).GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			if (field.FieldType == typeof (string) && field.GetValue (ads) == null)
				field.SetValue (ads, "test-" + field.Name);
		ads.smallNativePosition = GoogleMobileAds.Api.AdPosition.Bottom;
		ads.mediumNativePosition = ads.largeNativePosition = GoogleMobileAds.Api.AdPosition.Center;
	}

	static GameObject Add (string name, params Type[] scripts)
	{
		var gameObject = new GameObject (name);
		foreach (var script in scripts)
			gameObject.AddComponent (script);
		return gameObject;
	}

	static GameObject Named (string name) => GameObject.Find (name) ?? new GameObject (name);

	/// <summary>Fills the scripts' unset object fields with objects named after the field, as the scene does.</summary>
	static void Fill ()
	{
		foreach (var script in GameObject.All.ToList ().SelectMany (g => g.GetComponents<MonoBehaviour> ()))
			foreach (var field in script.GetType ().GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				if ((!field.IsPublic && field.GetCustomAttribute<SerializeField> () == null) || field.GetValue (script) != null)
					continue;
				var type = field.FieldType;
				if (type.IsArray && typeof (UnityEngine.Object).IsAssignableFrom (type.GetElementType ())) {
					sizes.TryGetValue (script.GetType ().Name + "." + field.Name, out int size);
					var array = Array.CreateInstance (type.GetElementType (), size);
					for (int i = 0; i < size; i++)
						array.SetValue (Make (type.GetElementType (), field.Name + "[" + i + "]"), i);
					field.SetValue (script, array);
				} else if (typeof (UnityEngine.Object).IsAssignableFrom (type))
					field.SetValue (script, Make (type, field.Name));
			}
	}

	static object Make (Type type, string name)
	{
		if (type == typeof (GameObject))
			return Named (name);
		if (typeof (Component).IsAssignableFrom (type)) {
			var owner = Named (name);
			return owner.GetComponent (type) ?? owner.AddComponent (type);
		}
		var made = (UnityEngine.Object)Activator.CreateInstance (type);
		made.name = name;
		return made;
	}

	/// <summary>Runs one frame, then builds the scene that the scripts asked for, if any.</summary>
	static void Frame ()
	{
		Host.Frame (FrameLength);
		var scene = Host.TakeLoad ();
		if (scene != null)
			Load (scene == "LevelsMenu" ? 2 : int.Parse (scene));
	}

	/// <summary>Runs frames for that long, with what happens in each after it.</summary>
	static void Wait (float seconds, Action eachFrame = null)
	{
		for (float t = 0; t < seconds; t += FrameLength) {
			Frame ();
			eachFrame?.Invoke ();
		}
	}

	/// <summary>
	/// One typed action: METHOD [NUMBER] (a button), key Escape, wait SECONDS, enter|exit SCRIPT TAG,
	/// stay SCRIPT TAG SECONDS, hit SCRIPT TAG. The trigger actions reach the first object with SCRIPT.
	/// </summary>
	public static void Do (string action)
	{
		var words = action.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		if (words [0] == "wait") {
			Wait (float.Parse (words [1], CultureInfo.InvariantCulture));
			return;
		}
		if (words [0] == "key")
			Host.Press (Enum.Parse<KeyCode> (words [1]));
		else if (words [0] == "enter" || words [0] == "exit")
			Target (words [1]).SendMessage (words [0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", Other (words [2]));
		else if (words [0] == "hit")
			Target (words [1]).SendMessage ("OnCollisionEnter", new Collision { gameObject = Other (words [2]).gameObject });
		else if (words [0] == "stay") {
			Wait (float.Parse (words [3], CultureInfo.InvariantCulture), () => Target (words [1]).SendMessage ("OnTriggerStay", Other (words [2])));
			return;
		} else
			foreach (var script in Active ().SelectMany (g => g.GetComponents<MonoBehaviour> ()).ToList ()) {
				var method = script.GetType ().GetMethod (words [0]);
				method?.Invoke (script, method.GetParameters ().Length == 0 ? null : new object [] { int.Parse (words [1]) });
			}
		Frame ();
	}

	static GameObject Target (string script) => Active ().First (g => g.GetComponents<Component> ().Any (c => c.GetType ().Name == script));

	/// <summary>The collider of the object that touches a zone: one per tag, named after it.</summary>
	static Collider Other (string tag)
	{
		var other = Named (tag);
		other.tag = tag;
		return other.GetComponent<Collider> () ?? other.AddComponent<Collider> ();
	}

	static IEnumerable<GameObject> Active () => GameObject.All.Where (g => g.activeInHierarchy);

	/// <summary>The scene and its active objects, with the text of those that show one.</summary>
	static void Print ()
	{
		Console.WriteLine ("scene " + Application.loadedLevel + ": " + string.Join (", ",
			Active ().Select (g => g.GetComponent<Text> () is Text text ? g.name + " \"" + text.text + "\"" : g.name)));
	}
}
