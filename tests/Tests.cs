// Each job through Play.Frame, as Main runs it.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

public class Tests {
	static Vector3[] edges = { new Vector3 (-131, 0), new Vector3 (131, 0), new Vector3 (0, 105), new Vector3 (0, -105) };
	/// <summary>
	/// Each line becomes one frame, and only the last frame's result is returned.
	/// </summary>
	static string Run (params string[] lines) => lines.Aggregate ("", (_, line) => Play.Frame (line));
	static GameObject[] Walkers () => GameObject.FindGameObjectsWithTag ("Walker");

	[Fact]
	public void SpaceStartsTheGame () {
		// Every test loads a scene first, because the scene, scripts and live objects are static
		// and shared between tests.
		Application.LoadLevel ("TitleScene");
		// The frame that reads "space" still reports TitleScene; the new scene is built on the
		// next call.
		Assert.Equal ("TitleScene", Run ("x", "space"));
		Assert.Equal ("Magic Mud-o-Meter: 0%", Run (""));
		// The first game frame is expected to place four Walkers, one at each edge, in this order.
		Assert.Equal (edges, Walkers ().Select (w => w.position));
	}

	[Fact]
	public void MeterReadsEveryOtherFrameAndAFullFieldEndsTheGame () {
		Application.LoadLevel ("GameScene");
		// After 400 Dirt objects in two frames the meter is expected to read 50%.
		Assert.Equal ("Magic Mud-o-Meter: 50%", Run ("dirt 200", "dirt 200"));
		Assert.Equal ("TitleScene", Run ("", ""));
	}

	[Fact]
	public void WaveAddsThreeWalkersAtTheEdges () {
		Application.LoadLevel ("GameScene");
		Run ("");
		// Waiting over a second before the next Update is expected to add a wave, giving 4 + 3 = 7
		// Walkers.
		Thread.Sleep (1100);
		Run ("");
		Assert.Equal (7, Walkers ().Length);
		Assert.All (Walkers ().Skip (4), w => Assert.Contains (w.position, edges));
	}

	[Fact]
	public void FieldLogsEnteringAndDestroysWhatLeaves () {
		var log = new StringWriter ();
		// Debug.Log writes to Console, so redirecting it lets the log be matched below.
		Console.SetOut (log);
		Application.LoadLevel ("GameScene");
		Run ("", "OnTriggerEnter");
		var first = Walkers ()[0];
		// The exit trigger gets the same first Walker, which is expected to be destroyed.
		Run ("OnTriggerExit");
		Assert.DoesNotContain (first, Walkers ());
		Assert.Matches (@"Entered \d+\s+Killed \d+", log.ToString ());
	}
}
