/*
 * Drives one makeover scene in which the player opens either of two item grids and applies a
 * chosen item to the character shown. On start it shows a banner, activates one of three character
 * roots chosen by GameManager.Instance.Selection_Girle, and slides the two grid buttons into view.
 * Each grid button slides both buttons out and brings its own grid up. Each item button hides both
 * grids, brings the buttons back and starts a coroutine that moves the item sprite back and forth
 * and then shows exactly one of five result sprites in its group. Every object is looked up by
 * name with GameObject.Find, so the scene's names and active states are part of how the code
 * works.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Scene controller whose public methods are wired to buttons in the scene, plus the Start and
/// Update callbacks Unity calls itself; it keeps no state of its own beyond the three character
/// references.
/// </summary>
public class MK_Scene4 : MonoBehaviour {
    /// <summary>
    /// Roll, Roll_1 and Roll_2 are assigned in the Inspector and hold the character roots for
    /// selection values 0, 1 and 2; Start activates at most one of them and never deactivates any.
    /// </summary>
    public GameObject Roll;
    public GameObject Roll_1;
    public GameObject Roll_2;

    // Use this for initialization
    void Start () {
        // Asks DorbeVan for a banner at the Top position as soon as the scene starts, before any
        // of the scene's own setup runs.
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Top);

        // Three separate checks rather than a chain: a value of 0, 1 or 2 activates exactly one
        // root, and any other value, such as 3 or -1, activates none and leaves each root as the
        // scene saved it.
        if ( GameManager.Instance.Selection_Girle == 0 )
        {
            Roll.gameObject.SetActive(true);
        }
        if ( GameManager.Instance.Selection_Girle == 1 )
        {
            Roll_1.gameObject.SetActive(true);
        }
        if ( GameManager.Instance.Selection_Girle == 2 )
        {
            Roll_2.gameObject.SetActive(true);
        }

        // Both grid buttons bounce to their shown places over one second, (-1.49, -3.97) and
        // (1.59, -4); the item handlers later send them back to these same coordinates, so
        // changing one place means changing every copy.
        iTween.MoveTo(GameObject.Find("Grid-btn"), iTween.Hash("position", new Vector3(-1.49f, -3.97f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid-btn2"), iTween.Hash("position", new Vector3(1.59f, -4f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    }

    /// <summary>
    /// Polled every frame; on Android the system back button arrives as KeyCode.Escape, so it takes
    /// this path too.
    /// </summary>
    void Update() {
        if ( Input.GetKeyDown(KeyCode.Escape) )
        {
            // Loads the scene whose build index is one below the current one, so the build order
            // decides where back leads; from build index 3, for example, this loads index 2.
            Application.LoadLevel(Application.loadedLevel - 1);
        }
    }

    /// <summary>
    /// Opens the first grid: plays the shared particle effect and click sound, pushes both grid
    /// buttons out sideways, and raises the object named Grid to its shown height.
    /// </summary>
    public void Grid_Button1() {
        // Every handler starts with these two lookups, so the scene must keep active objects named
        // Gud with a ParticleSystem and btnclick (1) with an AudioSource, or GameObject.Find
        // returns null and the chained call throws before anything else runs.
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("btnclick (1)").GetComponent<AudioSource>().Play();

        // The buttons leave to x -8.95 and 8.95, mirror images of each other, both at y -3.97; the
        // item handlers bring them back in.
        iTween.MoveTo(GameObject.Find("Grid-btn"), iTween.Hash("position", new Vector3(-8.95f, -3.97f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid-btn2"), iTween.Hash("position", new Vector3(8.95f, -3.97f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // A grid is shown at local y -4 and hidden at y -14, so the distance it travels is 10
        // units either way, always over one second with a bounce.
        iTween.MoveTo(GameObject.Find("Grid"), iTween.Hash("position", new Vector3(-0.18f, -4f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Only this handler turns on the tk2dButton on Grid-btn2; the component must exist on that
        // object, and Grid_Button2 leaves it as it is.
        GameObject.Find("Grid-btn2").GetComponent<tk2dButton>().enabled = true;

    }

    /// <summary>
    /// Same as Grid_Button1 except that it raises Grid (1) instead of Grid; since both grids rest
    /// at the same shown position, opening one never moves the other out of the way.
    /// </summary>
    public void Grid_Button2() {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("btnclick (1)").GetComponent<AudioSource>().Play();

        iTween.MoveTo(GameObject.Find("Grid-btn"), iTween.Hash("position", new Vector3(-8.95f, -3.97f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid-btn2"), iTween.Hash("position", new Vector3(8.95f, -3.97f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Grid (1) rises to the same (-0.18, -4) as Grid.
        iTween.MoveTo(GameObject.Find("Grid (1)"), iTween.Hash("position", new Vector3(-0.18f, -4f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    }

    /// <summary>
    /// Item handler for rouge1_u; it shows the item sprite at once, hides both grids, brings the
    /// grid buttons back and hands the rest of the sequence to Surkhi_moments; it returns at once,
    /// and later frames run the timed part.
    /// </summary>
    public void rouge1_u() {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("btnclick (1)").GetComponent<AudioSource>().Play();

        // The sprite is made visible here, before its coroutine first waits, so it sits in view at
        // its scene position for the first second while the grids drop away.
        GameObject.Find("rouge1_u (1)").GetComponent<SpriteRenderer>().enabled = true;

        // Both grids are sent down to y -14 whatever was open, because this handler does not know
        // which grid the tap came from.
        iTween.MoveTo(GameObject.Find("Grid (1)"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Returns the grid buttons to the positions Start first gave them.
        iTween.MoveTo(GameObject.Find("Grid-btn"), iTween.Hash("position", new Vector3(-1.49f, -3.97f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid-btn2"), iTween.Hash("position", new Vector3(1.59f, -4f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Each tap starts a new, independent coroutine; nothing here stops one already running, so
        // two quick taps run two sequences over the same objects.
        StartCoroutine(Surkhi_moments());
    }

    /// <summary>
    /// Timed sequence for rouge1_u, five seconds in all: at 1 s move left, at 2 s move right, at 3
    /// s show result 1 and move left, at 4 s move right, at 5 s start a move left and hide the
    /// sprite.
    /// </summary>
    IEnumerator Surkhi_moments() {
        // Waits for the grids' one-second move to end before the item starts moving.
        yield return new WaitForSeconds(1f);
        // Each linear move lasts one second and each wait is one second, so one move ends as the
        // next begins; the item goes between x -0.37 and x 0.44 at a fixed y of -0.87.
        iTween.MoveTo(GameObject.Find("rouge1_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("rouge1_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        // The rouge group shows one result out of five objects named 1 to 5; this one sets 1 on
        // and the other four off, so whichever rouge was applied before is replaced, and all five
        // objects must be active for Find to reach them.
        GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;


        // The second back-and-forth starts in the same frame as the result swap, so the new result
        // shows while the item is still moving.
        iTween.MoveTo(GameObject.Find("rouge1_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("rouge1_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        iTween.MoveTo(GameObject.Find("rouge1_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        // The renderer is turned off in the same frame the last move starts, so that move runs on
        // an invisible object and ends at x -0.37, ready for the next tap.
        GameObject.Find("rouge1_u (1)").GetComponent<SpriteRenderer>().enabled = false;

    }

    /// <summary>
    /// Item handler for rouge2_u; same steps as rouge1_u but with its own sprite and
    /// Surkhi_moments1, which leaves result 2 on.
    /// </summary>
    public void rouge2_u() {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("btnclick (1)").GetComponent<AudioSource>().Play();

        // The sprite object is found by its name with the (1) suffix, so the name in the scene
        // must match exactly.
        GameObject.Find("rouge2_u (1)").GetComponent<SpriteRenderer>().enabled = true;

        iTween.MoveTo(GameObject.Find("Grid (1)"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        iTween.MoveTo(GameObject.Find("Grid-btn"), iTween.Hash("position", new Vector3(-1.49f, -3.97f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid-btn2"), iTween.Hash("position", new Vector3(1.59f, -4f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Like the other handlers, the move path and result are set only inside the coroutine, so
        // this method does nothing after this call.
        StartCoroutine(Surkhi_moments1());
    }

    /// <summary>
    /// Same five-second timing as Surkhi_moments; the only changes are the object moved and which
    /// of 1 to 5 stays on.
    /// </summary>
    IEnumerator Surkhi_moments1() {
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("rouge2_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("rouge2_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        // Result 2 becomes the only visible one of the five; for example, if result 4 was on from
        // an earlier choice, 4 turns off here.
        GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;


        iTween.MoveTo(GameObject.Find("rouge2_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("rouge2_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        iTween.MoveTo(GameObject.Find("rouge2_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("rouge2_u (1)").GetComponent<SpriteRenderer>().enabled = false;

    }

    /// <summary>
    /// Item handler for rouge3_u; the steps and timing match the other rouge handlers, ending with
    /// result 3 on.
    /// </summary>
    public void rouge3_u() {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("btnclick (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("rouge3_u (1)").GetComponent<SpriteRenderer>().enabled = true;


        iTween.MoveTo(GameObject.Find("Grid (1)"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        iTween.MoveTo(GameObject.Find("Grid-btn"), iTween.Hash("position", new Vector3(-1.49f, -3.97f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid-btn2"), iTween.Hash("position", new Vector3(1.59f, -4f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Surkhi_moments2 moves rouge3_u (1) and then picks result 3.
        StartCoroutine(Surkhi_moments2());
    }

    /// <summary>
    /// Same sequence as the other rouge coroutines, for rouge3_u (1).
    /// </summary>
    IEnumerator Surkhi_moments2() {
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("rouge3_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("rouge3_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = false;
        // Result 3 on, results 1, 2, 4 and 5 off.
        GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;


        iTween.MoveTo(GameObject.Find("rouge3_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("rouge3_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        iTween.MoveTo(GameObject.Find("rouge3_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("rouge3_u (1)").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Item handler for rouge4_u; same as the others, ending with result 4 on through
    /// Surkhi_moments3.
    /// </summary>
    public void rouge4_u() {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("btnclick (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("rouge4_u (1)").GetComponent<SpriteRenderer>().enabled = true;


        iTween.MoveTo(GameObject.Find("Grid (1)"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        iTween.MoveTo(GameObject.Find("Grid-btn"), iTween.Hash("position", new Vector3(-1.49f, -3.97f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid-btn2"), iTween.Hash("position", new Vector3(1.59f, -4f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        StartCoroutine(Surkhi_moments3());
    }

    /// <summary>
    /// Same sequence as the other rouge coroutines, for rouge4_u (1).
    /// </summary>
    IEnumerator Surkhi_moments3() {
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("rouge4_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("rouge4_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = false;
        // Result 4 on, the rest of the five off.
        GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;


        iTween.MoveTo(GameObject.Find("rouge4_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("rouge4_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        iTween.MoveTo(GameObject.Find("rouge4_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("rouge4_u (1)").GetComponent<SpriteRenderer>().enabled = false;

    }

    /// <summary>
    /// Item handler for rouge5_u; same as the others, ending with result 5 on through
    /// Surkhi_moments4.
    /// </summary>
    public void rouge5_u() {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("btnclick (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("rouge5_u (1)").GetComponent<SpriteRenderer>().enabled = true;


        iTween.MoveTo(GameObject.Find("Grid (1)"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        iTween.MoveTo(GameObject.Find("Grid-btn"), iTween.Hash("position", new Vector3(-1.49f, -3.97f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid-btn2"), iTween.Hash("position", new Vector3(1.59f, -4f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        StartCoroutine(Surkhi_moments4());
    }

    /// <summary>
    /// Same sequence as the other rouge coroutines, for rouge5_u (1); unlike lip_gross5_u_p, it
    /// does not move btn_home at its end.
    /// </summary>
    IEnumerator Surkhi_moments4() {
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("rouge5_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("rouge5_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = false;
        // Result 5 on, results 1 to 4 off.
        GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;

        iTween.MoveTo(GameObject.Find("rouge5_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("rouge5_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        iTween.MoveTo(GameObject.Find("rouge5_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("rouge5_u (1)").GetComponent<SpriteRenderer>().enabled = false;

    }

    /// <summary>
    /// Item handler for lip_gross1_u; built like the rouge handlers but its coroutine switches the
    /// second result group, so a lip choice never changes which rouge result is shown.
    /// </summary>
    public void lip_gross1_u() {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("btnclick (1)").GetComponent<AudioSource>().Play();

        // Shows lip_gross1_u (1) straight away, before the grids start to move.
        GameObject.Find("lip_gross1_u (1)").GetComponent<SpriteRenderer>().enabled = true;

        iTween.MoveTo(GameObject.Find("Grid (1)"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        iTween.MoveTo(GameObject.Find("Grid-btn"), iTween.Hash("position", new Vector3(-1.49f, -3.97f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid-btn2"), iTween.Hash("position", new Vector3(1.59f, -4f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        StartCoroutine(lip_gross1_u_p());
    }

    /// <summary>
    /// Same five-second timing as the rouge coroutines; the swap at 3 s acts on the objects named 1
    /// (1) to 5 (1).
    /// </summary>
    IEnumerator lip_gross1_u_p() {
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("lip_gross1_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("lip_gross1_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        // Result 1 (1) on and 2 (1) to 5 (1) off; the rouge group named 1 to 5 is left as it was.
        GameObject.Find("1 (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("2 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5 (1)").GetComponent<SpriteRenderer>().enabled = false;


        iTween.MoveTo(GameObject.Find("lip_gross1_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("lip_gross1_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        iTween.MoveTo(GameObject.Find("lip_gross1_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("lip_gross1_u (1)").GetComponent<SpriteRenderer>().enabled = false;

    }

    /// <summary>
    /// Item handler for lip_gross2_u; same steps, ending with result 2 (1) on through
    /// lip_gross2_u_p.
    /// </summary>
    public void lip_gross2_u() {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("btnclick (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("lip_gross2_u (1)").GetComponent<SpriteRenderer>().enabled = true;

        iTween.MoveTo(GameObject.Find("Grid (1)"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        iTween.MoveTo(GameObject.Find("Grid-btn"), iTween.Hash("position", new Vector3(-1.49f, -3.97f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid-btn2"), iTween.Hash("position", new Vector3(1.59f, -4f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        StartCoroutine(lip_gross2_u_p());
    }

    /// <summary>
    /// Same sequence as lip_gross1_u_p, for lip_gross2_u (1).
    /// </summary>
    IEnumerator lip_gross2_u_p() {
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("lip_gross2_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("lip_gross2_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        GameObject.Find("1 (1)").GetComponent<SpriteRenderer>().enabled = false;
        // Result 2 (1) on, the other four in the lip group off.
        GameObject.Find("2 (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("3 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5 (1)").GetComponent<SpriteRenderer>().enabled = false;


        iTween.MoveTo(GameObject.Find("lip_gross2_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("lip_gross2_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        iTween.MoveTo(GameObject.Find("lip_gross2_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("lip_gross2_u (1)").GetComponent<SpriteRenderer>().enabled = false;
    }


    /// <summary>
    /// Item handler for lip_gross3_u; same steps, ending with result 3 (1) on through
    /// lip_gross3_u_p.
    /// </summary>
    public void lip_gross3_u() {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("btnclick (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("lip_gross3_u (1)").GetComponent<SpriteRenderer>().enabled = true;

        iTween.MoveTo(GameObject.Find("Grid (1)"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        iTween.MoveTo(GameObject.Find("Grid-btn"), iTween.Hash("position", new Vector3(-1.49f, -3.97f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid-btn2"), iTween.Hash("position", new Vector3(1.59f, -4f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        StartCoroutine(lip_gross3_u_p());
    }

    /// <summary>
    /// Same sequence as lip_gross1_u_p, for lip_gross3_u (1), leaving 3 (1) on.
    /// </summary>
    IEnumerator lip_gross3_u_p() {
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("lip_gross3_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("lip_gross3_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        GameObject.Find("1 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3 (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("4 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5 (1)").GetComponent<SpriteRenderer>().enabled = false;


        iTween.MoveTo(GameObject.Find("lip_gross3_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("lip_gross3_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        iTween.MoveTo(GameObject.Find("lip_gross3_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("lip_gross3_u (1)").GetComponent<SpriteRenderer>().enabled = false;
    }


    /// <summary>
    /// Item handler for lip_gross4_u; same steps, ending with result 4 (1) on through
    /// lip_gross4_u_p.
    /// </summary>
    public void lip_gross4_u() {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("btnclick (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("lip_gross4_u (1)").GetComponent<SpriteRenderer>().enabled = true;

        iTween.MoveTo(GameObject.Find("Grid (1)"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        iTween.MoveTo(GameObject.Find("Grid-btn"), iTween.Hash("position", new Vector3(-1.49f, -3.97f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid-btn2"), iTween.Hash("position", new Vector3(1.59f, -4f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        StartCoroutine(lip_gross4_u_p());
    }

    /// <summary>
    /// Same sequence as lip_gross1_u_p, for lip_gross4_u (1), leaving 4 (1) on.
    /// </summary>
    IEnumerator lip_gross4_u_p() {
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("lip_gross4_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("lip_gross4_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        GameObject.Find("1 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4 (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("5 (1)").GetComponent<SpriteRenderer>().enabled = false;


        iTween.MoveTo(GameObject.Find("lip_gross4_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("lip_gross4_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        iTween.MoveTo(GameObject.Find("lip_gross4_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("lip_gross4_u (1)").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Item handler for lip_gross5_u; the same steps as the other lip handlers, but its coroutine
    /// also brings in btn_home at the end.
    /// </summary>
    public void lip_gross5_u() {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("btnclick (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("lip_gross5_u (1)").GetComponent<SpriteRenderer>().enabled = true;

        iTween.MoveTo(GameObject.Find("Grid (1)"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid"), iTween.Hash("position", new Vector3(-0.18f, -14f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        iTween.MoveTo(GameObject.Find("Grid-btn"), iTween.Hash("position", new Vector3(-1.49f, -3.97f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Grid-btn2"), iTween.Hash("position", new Vector3(1.59f, -4f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        StartCoroutine(lip_gross5_u_p());
    }


    /// <summary>
    /// Same timing as the other lip coroutines, plus one extra move at 5 s; of all the sequences
    /// here, this is the only one that moves btn_home.
    /// </summary>
    IEnumerator lip_gross5_u_p() {
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("lip_gross5_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("lip_gross5_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        GameObject.Find("1 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5 (1)").GetComponent<SpriteRenderer>().enabled = true;

        iTween.MoveTo(GameObject.Find("lip_gross5_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("lip_gross5_u (1)"), iTween.Hash("position", new Vector3(0.44f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);

        iTween.MoveTo(GameObject.Find("lip_gross5_u (1)"), iTween.Hash("position", new Vector3(-0.37f, -0.87f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("lip_gross5_u (1)").GetComponent<SpriteRenderer>().enabled = false;

        // In the same frame the item is hidden, btn_home slides linearly to (-2.37, -1.16) over
        // one second; btn_home must be active for Find to reach it, and no other method moves it,
        // so until the fifth lip item is used the home button stays wherever the scene placed it.
        iTween.MoveTo(GameObject.Find("btn_home"), iTween.Hash("position", new Vector3(-2.37f, -1.16f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));

    }

    /// <summary>
    /// Home button handler; plays the same particle effect and click sound as the other buttons,
    /// then leaves through the loading scene.
    /// </summary>
    public void home_button() {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("btnclick (1)").GetComponent<AudioSource>().Play();

        // The static SceneNumber is set before the load, so the value is already in place when
        // LoadingScene starts; 0 is passed here for this button.
        LoadingScene.SceneNumber = 0;
        // The loading scene is loaded by name, so a scene called LoadingScene must be in the build
        // settings; unlike the Escape path, this does not depend on build order.
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
    }
}
