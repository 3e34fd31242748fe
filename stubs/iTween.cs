// Stand-in for iTween: a small working replacement with only what this project calls. A move is a
// component on the moved object that carries its localPosition to the target over the given time
// with the given ease, and ends exactly on the target; a new move replaces the one it has.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInOutBounce }

	Vector3 from, to;
	float duration, elapsed;
	EaseType ease;

	public static Hashtable Hash (params object[] args)
	{
		var hash = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash [args [i]] = args [i + 1];
		return hash;
	}

	public static void MoveTo (GameObject target, Hashtable args)
	{
		var move = target.GetComponent<iTween> () ?? target.AddComponent<iTween> ();
		move.from = target.transform.localPosition;
		move.to = (Vector3) args ["position"];
		move.duration = (float) args ["time"];
		move.ease = (EaseType) args ["easetype"];
		move.elapsed = 0;
		move.enabled = true;
	}

	void Update ()
	{
		elapsed += Player.FrameTime;
		if (elapsed >= duration) {
			transform.localPosition = to;
			enabled = false;
			return;
		}
		float t = elapsed / duration;
		float e = ease == EaseType.linear ? t : t < 0.5f ? (1 - BounceOut (1 - 2 * t)) / 2 : (1 + BounceOut (2 * t - 1)) / 2;
		transform.localPosition = new Vector3 (from.x + (to.x - from.x) * e, from.y + (to.y - from.y) * e, from.z + (to.z - from.z) * e);
	}

	// A ball dropped from 1 that lands at t = 1, bouncing three times on the way with less height each time.
	static float BounceOut (float t)
	{
		const float k = 7.5625f;
		if (t < 1 / 2.75f)
			return k * t * t;
		if (t < 2 / 2.75f)
			return k * (t -= 1.5f / 2.75f) * t + 0.75f;
		if (t < 2.5f / 2.75f)
			return k * (t -= 2.25f / 2.75f) * t + 0.9375f;
		return k * (t -= 2.625f / 2.75f) * t + 0.984375f;
	}
}
