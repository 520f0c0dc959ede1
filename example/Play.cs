// Plays the Unity engine's part: builds the scenes' scripts and runs one frame for each line typed.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class Play {
	/// <summary>
	/// Name of the scene that Frame last built; returned when the first script is not a GameScript.
	/// </summary>
	static string scene;
	static List<MonoBehaviour> scripts;

	public static void Main () {
		Application.LoadLevel ("TitleScene");
		for (string line; (line = Console.ReadLine ()) != null;)
			Console.WriteLine (Frame (line));
	}

	/// <summary>
	/// Uses reflection to run a non-public instance method of the given name on each script in list
	/// order; scripts without one are skipped.
	/// </summary>
	static void Call (string name, params object[] args) {
		foreach (var s in scripts)
			s.GetType ().GetMethod (name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (s, args);
	}

	/// <summary>
	/// A pending LoadLevel is applied only at the start of the next call, so a load made during
	/// Update shows on the following frame.
	/// </summary>
	public static string Frame (string line) {
		if (Application.level != null) {
			scene = Application.level;
			Application.level = null;
			// Objects from the previous scene are dropped before the new scripts' Start runs.
			GameObject.live.Clear ();
			scripts = scene == "GameScene"
				? new () { new GameScript { walker = new GameObject { tag = "Walker" }, text = new GUIText () }, new SphereScript () }
				: new () { new Starter () };
			Call ("Start");
		}
		// Any line other than "space" clears the key, so a press lasts one frame.
		Input.down = line == "space" ? KeyCode.Space : null;
		// "dirt 3" adds three Dirt objects; a count that does not parse adds none.
		if (line.StartsWith ("dirt ") && int.TryParse (line[5..], out var n))
			for (int i = 0; i < n; i++)
				GameObject.live.Add (new GameObject { tag = "Dirt" });
		// The line itself names the method, e.g. "OnTriggerExit", given the first Walker as
		// collider; skipped with no Walkers.
		if (line.StartsWith ("OnTrigger") && GameObject.FindGameObjectsWithTag ("Walker") is [var walker, ..])
			Call (line, new Collider { gameObject = walker });
		Call ("Update");
		return scripts[0] is GameScript game ? game.text.text : scene;
	}
}
