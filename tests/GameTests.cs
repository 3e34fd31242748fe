// Each test plays the game from the menu through the host, as a user would type it.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// xUnit makes a new instance for each test, so each test starts with Console redirected and the
/// player reset to the menu, and Dispose restores the console. Parallel runs are off because Player
/// and Console are shared statics.
/// </summary>
public class GameTests : IDisposable
{
	readonly StringWriter output = new StringWriter ();
	readonly TextWriter console = Console.Out;

	public GameTests ()
	{
		Console.SetOut (output);
		// Begin loads the menu and runs one frame, so the menu's first output is captured before
		// the test's first command.
		Player.Begin (Scenes.BuildOrder);
	}

	public void Dispose () { Console.SetOut (console); }

	static void Do (params string[] lines)
	{
		foreach (var line in lines)
			Program.Command (line);
	}

	/// <summary>
	/// Each drag is one frame. When both colliders are enabled it delivers one OnTriggerEnter, so
	/// times is the number of trigger entries.
	/// </summary>
	static void Drag (string tool, string onto, int times)
	{
		for (int i = 0; i < times; i++)
			Program.Command ("drag " + tool + " " + onto);
	}

	static bool Active (string name) { return GameObject.Find (name) != null; }
	/// <summary>
	/// This throws when the object is inactive or missing, since Find then returns null.
	/// </summary>
	static bool Shown (string name) { return GameObject.Find (name).GetComponent<SpriteRenderer> ().enabled; }
	static Vector3 At (string name) { return GameObject.Find (name).transform.localPosition; }
	/// <summary>
	/// Splitting on newline and trimming removes any carriage returns that Console.WriteLine adds,
	/// and the empty entries are dropped.
	/// </summary>
	string[] Printed { get { return output.ToString ().Split ('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries); } }

	// The character selection, a character, then the hair scene.
	static void ToHair (string button)
	{
		// The tap's load takes effect at the end of its frame. LoadingScene's Start runs on the
		// next frame, and its Invoke fires 50 frames later, inside the 55 frames that wait 1.1
		// runs.
		Do ("tap Play-btn", "wait 1.1", "tap " + button, "wait 1.1");
	}

	// ---- menu, selection, loading screen ----

	[Fact]
	public void MenuOpensWithBannerAndButtonsSlidingIn ()
	{
		Assert.Equal (new [] { "scene: Menu", "banner: TeldetixAli BottomCenter" }, Printed);
		Do ("wait 2.9");
		Assert.False (GameObject.Find ("Play-btn").GetComponent<Animator> ().enabled);
		Do ("wait 0.2");
		// Vector3 here is a struct compared field by field, so these are the exact floats from the
		// frame-by-frame motion, not rounded targets.
		Assert.Equal (new Vector3 (0.2393601f, -1.410f, 0f), At ("Play-btn"));
		Assert.Equal (new Vector3 (1f, -2.860f, 0f), At ("Rate-us"));
		Assert.Equal (new Vector3 (-0.6063344f, -2.860f, 0f), At ("More-games-btn"));
		Assert.True (GameObject.Find ("Play-btn").GetComponent<Animator> ().enabled);
	}

	[Fact]
	public void RateUsAndMoreGamesOpenTheirStorePages ()
	{
		Do ("tap Rate-us", "tap More-games-btn");
		var pages = Printed.Where (line => line.StartsWith ("open: ")).ToArray ();
		Assert.Equal (2, pages.Distinct ().Count ());
		Assert.All (pages, page => Assert.Contains ("play.google.com/store/apps/", page));
	}

	[Fact]
	public void PlayGoesThroughTheLoadingScreenToTheSelection ()
	{
		Do ("tap Play-btn");
		Assert.Equal ("scene: LoadingScene", Printed.Last ());
		Do ("wait 3.2");
		Assert.Equal (new [] { "scene: Selection", "banner: DorbeVan Bottom" }, Printed.Skip (Printed.Length - 2));
		Assert.Equal (new Vector3 (0.71f, 3.83f, 0f), At ("Selection"));
	}

	[Theory]
	[InlineData ("Button", 0)]
	[InlineData ("Button_1", 1)]
	[InlineData ("Button_2", 2)]
	public void EachSelectionButtonStoresItsCharacterAndGoesToTheHairScene (string button, int character)
	{
		// GameManager's instance survives across tests, so the choice is reset to -1; otherwise an
		// earlier test's value could make this one pass.
		GameManager.Instance.Selection_Girle = -1;
		ToHair (button);
		Assert.Equal (character, GameManager.Instance.Selection_Girle);
		Assert.Equal (2, LoadingScene.SceneNumber);
		Assert.Equal (2, Application.loadedLevel);
	}

	[Fact]
	public void BackKeyGoesBackFromTheSelectionAndQuitsAtTheMenu ()
	{
		// Main stops reading once Quit sets Player.quit, so the final look never runs and quit is
		// the last line. The short wait lets the reloaded menu run a few frames before the second
		// Escape.
		Console.SetIn (new StringReader ("tap Play-btn\nwait 1.1\nkey Escape\nwait 0.1\nkey Escape\nlook\n"));
		Program.Main ();
		Assert.Equal (new [] { "scene: Selection", "banner: DorbeVan Bottom", "scene: Menu", "banner: TeldetixAli BottomCenter", "quit" }, Printed.Skip (Printed.Length - 5));
	}

	// ---- hair scene ----

	[Fact]
	public void HairSceneGoesFromShampooToTowelThenNext ()
	{
		ToHair ("Button");
		Assert.Contains ("banner: DorbeVan Bottom", Printed.SkipWhile (line => line != "scene: Hair"));
		Do ("wait 2.1");
		Assert.True (Shown ("Character-1"));
		Assert.Equal (new Vector3 (2.123225f, -3.30f, 0f), At ("Shower"));
		// The assertions pin the thresholds: obj1 after 6 trigger entries, obj2 after 9, and obj3
		// and the Shampoo's removal after the 10th.
		Drag ("Shampoo", "MK_Collider", 6);
		Assert.True (Active ("obj1") && !Active ("obj2"));
		Drag ("Shampoo", "MK_Collider", 3);
		Assert.True (Active ("obj2") && !Active ("obj3"));
		Drag ("Shampoo", "MK_Collider", 1);
		Assert.True (Active ("obj3") && !Active ("Shampoo"));
		Assert.True (GameObject.Find ("Shower").GetComponent<Animator> ().enabled);
		Drag ("Shower", "MK_Collider", 10);
		Assert.False (Active ("obj1") || Active ("obj2") || Active ("obj3"));
		Do ("wait 2.1");
		Assert.Equal (new Vector3 (2.123225f, -3.30f, 0f), At ("Shower (1)"));
		Drag ("Shampoo (1)", "MK_Collider", 7);
		Assert.True (Active ("obj5") && !Active ("Shampoo (1)"));
		Drag ("Shower (1)", "MK_Collider", 7);
		Assert.False (Active ("obj4") || Active ("obj5"));
		Do ("wait 2.1");
		Drag ("Roll-Towel", "MK_Collider", 1);
		Assert.True (Active ("Roll") && !Shown ("Character-1") && !Shown ("Roll-Towel"));
		// Tapping next twice must still load the Face scene only once.
		Do ("wait 2.1", "tap next", "tap next", "wait 1.1");
		Assert.Single (Printed.SkipWhile (line => line != "scene: Hair"), line => line == "scene: Face");
	}

	[Fact]
	public void ShowerDoesNothingBeforeTheShampooIsDone ()
	{
		ToHair ("Button_1");
		Drag ("Shampoo", "MK_Collider", 9);
		// Nine shampoo entries stop one short of the ten that finish it in the hair test, and obj1
		// and obj2 are still there after ten shower drags.
		Drag ("Shower", "MK_Collider", 10);
		Assert.True (Active ("obj1") && Active ("obj2"));
		Do ("key Escape");
		Assert.Equal ("scene: Selection", Printed.Last ());
	}

	// ---- face scene ----

	static void ToFace ()
	{
		ToHair ("Button_2");
		Do ("tap next", "wait 1.1", "wait 1.1");
	}

	[Fact]
	public void FaceSceneGoesFromCreamToRinseThenNext ()
	{
		ToFace ();
		Assert.True (Active ("Roll_2"));
		Assert.Equal (new Vector3 (-1.9f, -4.29f, 0f), At ("Cream"));
		Drag ("Hand_1", "M_Collider", 10);
		Assert.True (Shown ("Mask") && !Active ("Mp1") && !Active ("Hand_1"));
		Drag ("Hand_1 (1)", "M_Collider", 10);
		Assert.True (Active ("Face_p1") && !Active ("Hand_1 (1)"));
		Do ("wait 1.1");
		Drag ("Face_Shower", "M_Collider", 10);
		Assert.False (Active ("Face_p") || Active ("Face_p1") || Shown ("Mask"));
		Do ("wait 1.1");
		Assert.Equal (new Vector3 (2.082806f, -3.09358f, 0f), At ("btn_next"));
		Do ("tap btn_next", "tap btn_next", "wait 1.1");
		// Skip(1) drops the Face line itself. The refused second tap of btn_next sits between the
		// loading screen and the makeup scene.
		Assert.Equal (new [] { "scene: LoadingScene", "no active button named btn_next", "scene: Makeup" }, Printed.SkipWhile (line => line != "scene: Face").Where (line => line.StartsWith ("scene: ") || line.StartsWith ("no ")).Skip (1));
	}

	[Fact]
	public void FaceWashCannotBeUsedBeforeTheCreamIsDone ()
	{
		ToFace ();
		Drag ("Hand_1", "M_Collider", 9);
		Do ("drag Hand_1 (1) M_Collider");
		// After nine cream drags Hand_1 (1) is still inactive, so no split of the line names two
		// active objects.
		Assert.Equal ("no two active objects in: Hand_1 (1) M_Collider", Printed.Last ());
		Do ("key Escape");
		Assert.Equal ("scene: Hair", Printed.Last ());
	}

	// ---- makeup scene ----

	static void ToMakeup ()
	{
		ToFace ();
		Do ("tap btn_next", "wait 1.1", "wait 1.1");
	}

	[Fact]
	public void BlushShadeReplacesTheOneBefore ()
	{
		ToMakeup ();
		Assert.Contains ("banner: DorbeVan Top", Printed);
		// Grid-btn2 starts disabled, so this first tap leaves Grid (1) where the scene put it.
		Do ("tap Grid-btn2", "wait 1.1");
		Assert.Equal (-14f, At ("Grid (1)").y);
		Do ("tap Grid-btn", "wait 1.1");
		Assert.Equal (-4f, At ("Grid").y);
		Do ("tap Grid-btn2", "wait 1.1");
		Assert.Equal (-4f, At ("Grid (1)").y);
		Do ("tap rouge3_u", "wait 3.5");
		Assert.True (Shown ("3") && Shown ("rouge3_u (1)"));
		// After the second shade only sprite 1 of the five is shown, its overlay rouge1_u (1) is
		// hidden again and Grid is back at y -14.
		Do ("wait 2", "tap rouge1_u", "wait 5.5");
		Assert.Equal (new [] { "1" }, new [] { "1", "2", "3", "4", "5" }.Where (Shown));
		Assert.False (Shown ("rouge1_u (1)"));
		Assert.Equal (-14f, At ("Grid").y);
	}

	[Fact]
	public void LipShadeKeepsTheBlushAndTheFifthBringsHome ()
	{
		ToMakeup ();
		Do ("tap rouge2_u", "wait 5.5", "tap lip_gross5_u", "wait 6.5");
		Assert.True (Shown ("2") && Shown ("5 (1)") && !Shown ("lip_gross5_u (1)"));
		Assert.Equal (new Vector3 (-2.37f, -1.16f, 0f), At ("btn_home"));
		Do ("tap btn_home", "wait 1.1");
		// Build index 0 is the menu. The short wait then lets it run before Escape quits.
		Assert.Equal (0, Application.loadedLevel);
		Do ("wait 0.1", "key Escape");
		Assert.Equal ("quit", Printed.Last ());
	}
}
