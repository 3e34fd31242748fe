// The start: plays the Unity player's part for the game's scripts. It loads the first scene, then
// reads the user's taps, drags, back key and waits as typed commands, one a line.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	public static void Main ()
	{
		Player.Begin (Scenes.BuildOrder);
		string line;
		while (!Player.quit && (line = Console.ReadLine ()) != null)
			Command (line.Trim ());
	}

	public static void Command (string line)
	{
		var words = line.Split (' ', 2);
		var rest = words.Length > 1 ? words [1].Trim () : "";
		float seconds;
		if (words [0] == "tap")
			Tap (rest);
		else if (words [0] == "drag")
			Drag (rest);
		else if (words [0] == "key" && rest == "Escape")
			Player.Frame (pressed: KeyCode.Escape);
		else if (words [0] == "wait" && float.TryParse (rest, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
			Player.Wait (seconds);
		else if (words [0] == "look")
			Look ();
		else if (words [0] != "")
			Console.WriteLine ("unknown command: " + line + " (tap NAME, drag TOOL ONTO, key Escape, wait SECONDS, look)");
	}

	static void Tap (string name)
	{
		var button = GameObject.Find (name);
		if (button == null || button.GetComponent<tk2dButton> () == null)
			Console.WriteLine ("no active button named " + name);
		else
			Player.Frame (button.GetComponent<tk2dButton> ().Tap);
	}

	// TOOL's collider enters ONTO's trigger. Names may hold spaces: the split is the one that names
	// two active objects.
	static void Drag (string names)
	{
		for (int i = names.IndexOf (' '); i > 0; i = names.IndexOf (' ', i + 1)) {
			var tool = GameObject.Find (names.Substring (0, i));
			var onto = GameObject.Find (names.Substring (i + 1));
			if (tool == null || onto == null)
				continue;
			var collider = tool.GetComponent<Collider> ();
			var trigger = onto.GetComponent<Collider> ();
			if (collider != null && collider.enabled && trigger != null && trigger.enabled)
				Player.Frame (() => onto.SendMessage ("OnTriggerEnter", collider));
			else
				Player.Frame ();
			return;
		}
		Console.WriteLine ("no two active objects in: " + names);
	}

	static void Look ()
	{
		foreach (var o in Player.ActiveObjects) {
			var sprite = o.GetComponent<SpriteRenderer> ();
			var collider = o.GetComponent<Collider> ();
			var animator = o.GetComponent<Animator> ();
			var particles = o.GetComponent<ParticleSystem> ();
			Console.WriteLine (o.name + " " + o.transform.localPosition
				+ (sprite == null ? "" : sprite.enabled ? " sprite shown" : " sprite hidden")
				+ (collider == null ? "" : collider.enabled ? " collider on" : " collider off")
				+ (animator == null ? "" : animator.enabled ? " animator on" : " animator off")
				+ (particles != null && particles.isPlaying ? " particles playing" : ""));
		}
	}
}
