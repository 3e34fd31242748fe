// Stand-in for the Unity player and its static engine classes: a plain stand-in, not Unity. It holds
// the scenes in build order and the loaded scene's objects, and passes game time in fixed frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Player
	{
		/// <summary>
		/// Each frame advances time by this fixed step, unlike Unity, where frame length varies
		/// from frame to frame.
		/// </summary>
		public const float FrameTime = 0.02f;
		public static float time { get; private set; }
		public static bool quit { get; internal set; }
		internal static int loadedLevel = -1;
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<(MonoBehaviour behaviour, string method, float due)> invokes = new List<(MonoBehaviour, string, float)> ();
		static readonly List<(MonoBehaviour behaviour, IEnumerator routine, float due)> coroutines = new List<(MonoBehaviour, IEnumerator, float)> ();
		static (string name, Action build)[] scenes;
		static int frames, pending = -1;
		static KeyCode key;

		public static IEnumerable<GameObject> ActiveObjects { get { return objects.Where (o => o.activeSelf); } }

		// Starts the player on the first scene; each run begins with a fresh world.
		public static void Begin (params (string name, Action build)[] buildOrder)
		{
			scenes = buildOrder;
			frames = 0;
			time = 0;
			quit = false;
			Load (0);
			Frame ();
		}

		// One frame: Start before a behaviour's first Update, the user's input, Updates (moves among
		// them), due Invokes and coroutines; a scene load takes effect at the end of the frame.
		public static void Frame (Action input = null, KeyCode pressed = KeyCode.None)
		{
			time = ++frames * FrameTime;
			key = pressed;
			foreach (var behaviour in Running ().Where (b => !b.started).ToList ()) {
				behaviour.started = true;
				Call (behaviour, "Start");
			}
			input?.Invoke ();
			foreach (var behaviour in Running ().Where (b => b.started).ToList ())
				Call (behaviour, "Update");
			foreach (var due in invokes.Where (i => i.due <= time).ToList ()) {
				invokes.Remove (due);
				Call (due.behaviour, due.method);
			}
			foreach (var due in coroutines.Where (c => c.due <= time).ToList ()) {
				coroutines.Remove (due);
				Step (due.behaviour, due.routine);
			}
			key = KeyCode.None;
			if (pending >= 0)
				Load (pending);
		}

		public static void Wait (float seconds)
		{
			for (var end = time + seconds - FrameTime / 2; time < end;)
				Frame ();
		}

		static IEnumerable<MonoBehaviour> Running ()
		{
			return ActiveObjects.SelectMany (o => o.components).OfType<MonoBehaviour> ().Where (b => b.enabled);
		}

		static void Load (int index)
		{
			pending = -1;
			objects.Clear ();
			invokes.Clear ();
			coroutines.Clear ();
			loadedLevel = index;
			Console.WriteLine ("scene: " + scenes [index].name);
			scenes [index].build ();
		}

		internal static void LoadScene (int index) { pending = index; }

		internal static void LoadScene (string name)
		{
			// In this stub a name missing from the build order leaves no load pending, so nothing
			// happens, whereas Unity logs an error.
			pending = Array.FindIndex (scenes, s => s.name == name);
		}

		internal static bool IsDown (KeyCode pressed) { return key == pressed; }

		internal static void Call (MonoBehaviour behaviour, string method, object value = null)
		{
			var found = behaviour.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (found != null)
				found.Invoke (behaviour, BindingFlags.DoNotWrapExceptions, null, found.GetParameters ().Length == 0 ? null : new [] { value }, null);
		}

		internal static void Step (MonoBehaviour behaviour, IEnumerator routine)
		{
			// Here a coroutine may yield only WaitForSeconds. Unity also accepts null, which waits
			// one frame, and other yield instructions, which this cast would reject.
			if (routine.MoveNext ())
				coroutines.Add ((behaviour, routine, time + ((WaitForSeconds) routine.Current).seconds));
		}
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine (message); }
	}

	public enum KeyCode { None, Escape }

	public static class Input
	{
		public static bool GetKeyDown (KeyCode key) { return Player.IsDown (key); }
	}

	public static class Application
	{
		public static int loadedLevel { get { return Player.loadedLevel; } }

		public static void LoadLevel (int index) { Player.LoadScene (index); }

		public static void Quit ()
		{
			Console.WriteLine ("quit");
			Player.quit = true;
		}

		public static void OpenURL (string url) { Console.WriteLine ("open: " + url); }
	}
}

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single }

	public static class SceneManager
	{
		public static void LoadScene (string sceneName, LoadSceneMode mode = LoadSceneMode.Single) { Player.LoadScene (sceneName); }

		public static void LoadScene (int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single) { Player.LoadScene (sceneBuildIndex); }
	}
}
