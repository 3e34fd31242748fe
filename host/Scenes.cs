// The scenes in build order, as the Unity editor would hold them: each with just the objects that the
// scripts find by name or reach through their public fields, in their state at the start.
using System;
using UnityEngine;

public static class Scenes
{
	/// <summary>
	/// The array index is the build index that LoadScene, LoadLevel and LoadingScene.SceneNumber
	/// use: Menu is 0, Hair is 2 and LoadingScene is 5. Player.Begin builds entry 0 first, and each
	/// later load empties the object list and then calls the matching builder.
	/// </summary>
	public static readonly (string, Action)[] BuildOrder = {
		("Menu", Menu), ("Selection", Selection), ("Hair", Hair), ("Face", Face), ("Makeup", Makeup), ("LoadingScene", Loading)
	};

	static void Menu ()
	{
		var menu = Add ("menumanger");
		menu.AddComponent<menumanger> ();
		// The Play button's Animator starts off. The menu test expects it still off at 2.9 seconds
		// and on by 3.1.
		Button ("Play-btn", menu, "Play_Button", 0.24f, -8f).AddComponent<Animator> ().enabled = false;
		Button ("Rate-us", menu, "Rate_us_Button", 1f, -8f);
		Button ("More-games-btn", menu, "More_game_Button", -0.61f, -8f);
		Feedback ();
	}

	static void Selection ()
	{
		var scene = Add ("MK_Scene1");
		scene.AddComponent<MK_Scene1> ();
		// It starts at y 12, and the selection test expects it at y 3.83 once the loading wait has
		// passed.
		Add ("Selection", 0.71f, 12f).AddComponent<SpriteRenderer> ();
		Button ("Button", scene, "Button", -1.5f, 0);
		Button ("Button_1", scene, "Button_1", 0, 0);
		Button ("Button_2", scene, "Button_2", 1.5f, 0);
		Feedback ();
	}

	static void Hair ()
	{
		var scene = Add ("MK_Scene2");
		scene.AddComponent<MK_Scene2> ();
		for (int i = 1; i <= 3; i++)
			Sprite ("Character-" + i, false);
		var hair = Add ("MK_Collider");
		hair.AddComponent<BoxCollider> ();
		// The face scene's trigger uses the same script type. Each scene assigns only the fields
		// that its own objects fill.
		var wiring = hair.AddComponent<MK_Collider> ();
		wiring.Shampo = Tool ("Shampoo", true, -1.78f, -10f);
		Sprite ("Shampoo1", true, -1.78f, -10f);
		// While its collider is off, a drag of the shower only passes one frame and sends no
		// trigger message.
		Tool ("Shower", false, 2.12f, -10f).AddComponent<Animator> ().enabled = false;
		Sprite ("Conditioner", true, -2.29f, -10f);
		wiring.con_hand = Tool ("Shampoo (1)", true, -2.29f, -10f);
		Tool ("Shower (1)", false, 2.12f, -10f).AddComponent<Animator> ().enabled = false;
		Tool ("Roll-Towel", true, -0.54f, -10f);
		Button ("next", scene, "Next_Button", 2.64f, -10f);
		// Each of these starts with its sprite enabled but the object inactive, so Find and look
		// skip it. The script reaches it only through the field set here.
		wiring.obj1 = Inactive ("obj1");
		wiring.obj2 = Inactive ("obj2");
		wiring.obj3 = Inactive ("obj3");
		wiring.obj4 = Inactive ("obj4");
		wiring.obj5 = Inactive ("obj5");
		wiring.Roll = Inactive ("Roll");
		wiring.Roll_1 = Inactive ("Roll_1");
		wiring.Roll_2 = Inactive ("Roll_2");
		Particles ("Gud", "shower_particl1", "shower_particl2");
		Sounds ("slides (1)", "Lovely (1)", "Great job (1)", "Fantastic job (1)", "Awesome (1)");
	}

	static void Face ()
	{
		// These are new Roll objects, because every load clears the old scene's objects, so the
		// hair scene's objects of the same names are gone.
		var scene = Add ("MK_Scene3").AddComponent<MK_Scene3> ();
		scene.Roll = Inactive ("Roll");
		scene.Roll_1 = Inactive ("Roll_1");
		scene.Roll_2 = Inactive ("Roll_2");
		Sprite ("Cream", true, -1.9f, -10f);
		Sprite ("Face-wash", true, 1.84f, -10f);
		Sprite ("Mask", false);
		var face = Add ("M_Collider");
		face.AddComponent<BoxCollider> ();
		var wiring = face.AddComponent<MK_Collider> ();
		wiring.C_hand = Tool ("Hand_1", true, -1.9f, -3f);
		wiring.C_hand_1 = Tool ("Hand_1 (1)", true, 1.84f, -3f);
		// It is made and then turned off, so until it is active again a drag of it finds no such
		// object; the face-wash test checks this.
		wiring.C_hand_1.SetActive (false);
		Tool ("Face_Shower", true, 0.31f, -10f);
		Button ("btn_next", scene.gameObject, "Next_B", 2.08f, -10f);
		wiring.Mp = Inactive ("Mp");
		wiring.Mp1 = Inactive ("Mp1");
		wiring.Face_p = Inactive ("Face_p");
		wiring.Face_p1 = Inactive ("Face_p1");
		Particles ("Gud", "shower_particlF");
		Sounds ("slides (1)", "Fantastic job (1)", "Awesome (1)");
	}

	static void Makeup ()
	{
		var scene = Add ("MK_Scene4").AddComponent<MK_Scene4> ();
		scene.Roll = Inactive ("Roll");
		scene.Roll_1 = Inactive ("Roll_1");
		scene.Roll_2 = Inactive ("Roll_2");
		Button ("Grid-btn", scene.gameObject, "Grid_Button1", -8.95f, -3.97f);
		// Only this button's tk2dButton is disabled, so a tap on Grid-btn2 sends nothing at first,
		// and the makeup test sees Grid (1) stay at y -14.
		Button ("Grid-btn2", scene.gameObject, "Grid_Button2", 8.95f, -3.97f).GetComponent<tk2dButton> ().enabled = false;
		Add ("Grid", -0.18f, -14f);
		Add ("Grid (1)", -0.18f, -14f);
		for (int i = 1; i <= 5; i++) {
			// The buttons for shade i sit at x = i - 3, so shades 1 to 5 run from -2 to 2. The
			// overlays and the number-named sprites start hidden.
			Button ("rouge" + i + "_u", scene.gameObject, "rouge" + i + "_u", i - 3, -4f);
			Button ("lip_gross" + i + "_u", scene.gameObject, "lip_gross" + i + "_u", i - 3, -4f);
			Sprite ("rouge" + i + "_u (1)", false, -0.37f, -0.87f);
			Sprite ("lip_gross" + i + "_u (1)", false, -0.37f, -0.87f);
			Sprite ("" + i, false);
			Sprite (i + " (1)", false);
		}
		Button ("btn_home", scene.gameObject, "home_button", -2.37f, -10f);
		Feedback ();
	}

	static void Loading ()
	{
		Add ("LoadingScene").AddComponent<LoadingScene> ();
	}

	/// <summary>
	/// Every new GameObject joins Player's list for the loaded scene, so builders belong inside a
	/// load, after the list is cleared; z is always 0.
	/// </summary>
	static GameObject Add (string name, float x = 0, float y = 0)
	{
		var o = new GameObject (name);
		o.transform.localPosition = new Vector3 (x, y, 0);
		return o;
	}

	static GameObject Sprite (string name, bool shown, float x = 0, float y = 0)
	{
		var o = Add (name, x, y);
		o.AddComponent<SpriteRenderer> ().enabled = shown;
		return o;
	}

	static GameObject Inactive (string name)
	{
		var o = Sprite (name, true);
		o.SetActive (false);
		return o;
	}

	// A tool that the user drags: its collider is what enters a trigger.
	static GameObject Tool (string name, bool usable, float x, float y)
	{
		// A tool whose collider is off gets no OnTriggerEnter from a drag; Program.Drag then just
		// passes a frame.
		var o = Sprite (name, true, x, y);
		o.AddComponent<BoxCollider> ().enabled = usable;
		return o;
	}

	static GameObject Button (string name, GameObject target, string message, float x, float y)
	{
		// The message must match a method name on a MonoBehaviour of target. Player.Call finds it
		// by reflection, public or private, and does nothing when none matches.
		var o = Sprite (name, true, x, y);
		var button = o.AddComponent<tk2dButton> ();
		button.targetObject = target;
		button.messageName = message;
		return o;
	}

	static void Particles (params string[] names)
	{
		foreach (var name in names)
			Add (name).AddComponent<ParticleSystem> ();
	}

	static void Sounds (params string[] names)
	{
		foreach (var name in names)
			Add (name).AddComponent<AudioSource> ();
	}

	// The click feedback that the menus' buttons play.
	static void Feedback ()
	{
		Particles ("Gud");
		Sounds ("btnclick (1)");
	}
}
