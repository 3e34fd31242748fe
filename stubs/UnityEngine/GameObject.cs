// Stand-in for the Unity engine's GameObject and components: a plain stand-in, not Unity, with only
// the members that this project's scripts call and that the host needs to play the Unity player's part.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		bool active = true;
		internal readonly List<Component> components = new List<Component> ();

		public GameObject (string name)
		{
			this.name = name;
			AddComponent<Transform> ();
			Player.objects.Add (this);
		}

		public Transform transform { get { return GetComponent<Transform> (); } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }

		public void SetActive (bool value) { active = value; }

		public T GetComponent<T> () where T : Component
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T AddComponent<T> () where T : Component, new()
		{
			var component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public void SendMessage (string methodName, object value = null)
		{
			// In this stub a message that no behaviour handles is dropped silently, whereas Unity
			// by default logs an error for a missing receiver.
			foreach (var behaviour in components.OfType<MonoBehaviour> ().ToList ())
				Player.Call (behaviour, methodName, value);
		}

		// As in Unity: only an active object of the loaded scene, by its exact name.
		public static GameObject Find (string name)
		{
			return Player.objects.FirstOrDefault (o => o.active && o.name == name);
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string name { get { return gameObject.name; } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke (string methodName, float time)
		{
			Player.invokes.Add ((this, methodName, Player.time + time));
		}

		public void StartCoroutine (System.Collections.IEnumerator routine)
		{
			Player.Step (this, routine);
		}
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public override string ToString ()
		{
			return string.Format (System.Globalization.CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00}, {2:0.00})", x, y, z);
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider { }

	public class SpriteRenderer : Component
	{
		public bool enabled = true;
	}

	public class Animator : Behaviour { }

	public class ParticleSystem : Component
	{
		public bool isPlaying;

		public void Play () { isPlaying = true; }
		public void Stop () { isPlaying = false; }
	}

	public class AudioSource : Behaviour
	{
		/// <summary>
		/// This stub prints the object's name instead of playing a clip, whereas Unity plays the
		/// source's assigned AudioClip.
		/// </summary>
		public void Play () { System.Console.WriteLine ("sound: " + name); }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}
}
