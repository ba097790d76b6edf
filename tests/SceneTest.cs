using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The scripts keep static state (instances, the chosen level and plane, PlayerPrefs, Time).
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Each test starts a fresh run in the main menu, with the console captured.</summary>
public abstract class SceneTest : IDisposable
{
	readonly TextWriter console = Console.Out;
	readonly StringWriter log = new StringWriter ();

	protected SceneTest ()
	{
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1;
		AudioListener.volume = 1;
		adInitialize.initializeOnce = true;
		Console.SetOut (log);
		Game.Load (1);
		Log ();
	}

	public void Dispose () => Console.SetOut (console);

	/// <summary>What the console got since the last call.</summary>
	protected string Log ()
	{
		var text = log.ToString ();
		log.GetStringBuilder ().Clear ();
		return text;
	}

	protected static int Count (string text, string line) => Regex.Matches (text, Regex.Escape (line)).Count;

	protected static bool On (string name) => GameObject.Find (name).activeInHierarchy;

	protected static void Do (params string[] actions)
	{
		foreach (var action in actions)
			Game.Do (action);
	}
}
