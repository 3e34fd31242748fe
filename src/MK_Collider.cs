/*
 * Counts trigger contacts from named tool objects and turns them into a step-by-step grooming
 * sequence. Each counted tool has its own counter. As a count passes its thresholds, overlays
 * appear on hand steps or disappear on rinse steps. At the last threshold the tool slides away
 * through iTween, feedback particles and a voice clip play, and the next tool is slid in or has
 * its BoxCollider and Animator enabled. The hair chain runs shampoo, shower, conditioner, second
 * shower and towel, and the face chain runs cream hand, wash hand and face shower.
 */
using UnityEngine;

/// <summary>
/// Drives every grooming step from trigger contacts; the same script sits on both "MK_Collider" and
/// "M_Collider". Every block checks the tool's name; only the shampoo and face blocks also check
/// this object's name.
/// </summary>
public class MK_Collider : MonoBehaviour {

	/// <summary>
	/// One contact counter per counted tool: number for "Shampoo", number1 "Shower", number2
	/// "Shampoo (1)", number3 "Shower (1)", number4 "Hand_1", number5 "Hand_1 (1)", number6
	/// "Face_Shower". None is reset in this class.
	/// </summary>
	public int number;
	public int number1;
	public int number2;
	public int number3;
	public int number4;
	public int number5;
	public int number6;

	public GameObject Shampo;
	public GameObject shower;

	public GameObject con_hand;

	/// <summary>
	/// obj1–obj3 are shown by shampoo contacts at counts 1, 7 and 10 and hidden by shower contacts
	/// at the same counts; obj4–obj5 follow the same pattern for "Shampoo (1)" and "Shower (1)" at
	/// counts 1 and 7.
	/// </summary>
	public GameObject obj1;
	public GameObject obj2;
	public GameObject obj3;
	public GameObject obj4;
	public GameObject obj5;


	/// <summary>
	/// Only one of these is activated by the towel step, chosen by Selection_Girle 0, 1 or 2.
	/// </summary>
	public GameObject Roll;
	public GameObject Roll_1;
	public GameObject Roll_2;

	public GameObject Mp;
	public GameObject Mp1;
	public GameObject C_hand;
	public GameObject C_hand_1;
	public GameObject Face_p;
	public GameObject Face_p1;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//--------Shampoo ,Shower-------
	public void OnTriggerEnter( Collider other  )
	{
		// Only the component on "MK_Collider" runs this part, and it plays the slide sound on
		// every contact, whatever touched it.
		if (gameObject.transform.name == "MK_Collider") 
		{
			Debug.Log ("c1");
			Debug.Log(number);
			GameObject.Find("slides (1)").GetComponent<AudioSource>().Play();

			// Example: contacts 1–6 show only obj1, the 7th adds obj2, and the 10th shows obj3 and
			// finishes the step.
			if (other.gameObject.transform.name == "Shampoo") 						//on Hand
			{
				obj1.gameObject.SetActive (true);
				number++;

				if (number >= 7)
				{
					obj2.gameObject.SetActive (true);

					if (number >= 10) 
					{
						obj3.gameObject.SetActive (true);
						Shampo.gameObject.SetActive(false);
						// GameObject.Find matches active objects by exact name, so a renamed or
						// inactive target makes GetComponent throw here.
						GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
						GameObject.Find("Lovely (1)").GetComponent<AudioSource>().Play();

						iTween.MoveTo (GameObject.Find ("Shampoo1"), iTween.Hash ("position", new Vector3 (-10.02f, 3.93f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
						// Enabling the shower's BoxCollider lets its contacts reach the next
						// block.
						GameObject.Find("Shower").GetComponent<BoxCollider>().enabled = true;
						GameObject.Find("Shower").GetComponent<Animator>().enabled = true;
					}
				}
			}
		}

		// This block and the three that follow check only the tool's name, so they run on
		// whichever object carries the script. Every contact restarts shower_particl1 and hides
		// obj1. At 10 contacts the spray stops and the conditioner and second shower slide in.
		if (other.gameObject.transform.name == "Shower") 
		{
			number1++;
			GameObject.Find("shower_particl1").GetComponent<ParticleSystem>().Play();
			obj1.gameObject.SetActive (false);

			if (number1 >= 7)
			{
				obj2.gameObject.SetActive (false);

				if (number1 >= 10) 
				{
					obj3.gameObject.SetActive (false);
					GameObject.Find("shower_particl1").GetComponent<ParticleSystem>().Stop();
					GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
					GameObject.Find("Great job (1)").GetComponent<AudioSource>().Play();

					iTween.MoveTo (GameObject.Find ("Shower"), iTween.Hash ("position", new Vector3 (-10.02f, 3.93f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
					iTween.MoveTo (GameObject.Find ("Conditioner"), iTween.Hash ("position", new Vector3 (-2.29f, -3.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
					// Same local position MK_Scene2 gives the first shower, so the second shower
					// takes its place.
					iTween.MoveTo (GameObject.Find ("Shower (1)"), iTween.Hash ("position", new Vector3 (2.123225f, -3.30f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
				}
			}
		}

		if (other.gameObject.transform.name == "Shampoo (1)") 						//on Hand
		{
			number2++;
			obj4.gameObject.SetActive (true);

			// There is a single threshold here, and because the check is >=, every contact after
			// the 7th replays the whole completion, sounds and tweens included.
			if (number2 >= 7)
			{
				obj5.gameObject.SetActive (true);

					iTween.MoveTo (GameObject.Find ("Conditioner"), iTween.Hash ("position", new Vector3 (-12.29f, -3.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));

					con_hand.gameObject.SetActive (false);
					GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
					GameObject.Find("Fantastic job (1)").GetComponent<AudioSource>().Play();
					GameObject.Find("Shower (1)").GetComponent<BoxCollider>().enabled = true;
					GameObject.Find("Shower (1)").GetComponent<Animator>().enabled = true;
			}
		}

		if (other.gameObject.transform.name == "Shower (1)") 
		{
			number3++;
			GameObject.Find("shower_particl2").GetComponent<ParticleSystem>().Play();
			obj4.gameObject.SetActive (false);

			if (number3 >= 7)
			{
				obj5.gameObject.SetActive (false);
				GameObject.Find("shower_particl2").GetComponent<ParticleSystem>().Stop();
				GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
				GameObject.Find("Awesome (1)").GetComponent<AudioSource>().Play();

				iTween.MoveTo (GameObject.Find ("Shower (1)"), iTween.Hash ("position", new Vector3 (-12.123225f, -3.30f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
				iTween.MoveTo (GameObject.Find ("Roll-Towel"), iTween.Hash ("position",	new Vector3 (-0.54f, -4.14f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
			}
		}

		// The towel needs one contact: its sprite is hidden and it slides away, and the wrapped
		// figure replaces the chosen character's sprite.
		if (other.gameObject.transform.name == "Roll-Towel") 
		{
			GameObject.Find("Roll-Towel").GetComponent<SpriteRenderer>().enabled =false;
			iTween.MoveTo (GameObject.Find ("Roll-Towel"), iTween.Hash ("position", new Vector3 (-10.54f, -4.14f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
			GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find("Fantastic job (1)").GetComponent<AudioSource>().Play();


			// For example, Selection_Girle 1 activates Roll_1 and hides "Character-2"; a value
			// outside 0–2 changes neither.
			if (GameManager.Instance.Selection_Girle == 0)
			{
				Roll.gameObject.SetActive (true);
				GameObject.Find("Character-1").GetComponent<SpriteRenderer>().enabled =false;
			}
			if (GameManager.Instance.Selection_Girle == 1)
			{
				Roll_1.gameObject.SetActive (true);
				GameObject.Find("Character-2").GetComponent<SpriteRenderer>().enabled =false;
			}
			if (GameManager.Instance.Selection_Girle == 2)
			{
				Roll_2.gameObject.SetActive (true);
				GameObject.Find("Character-3").GetComponent<SpriteRenderer>().enabled =false;
			}

			// Brings in the "next" button handled by MK_Scene2.Next_Button.
			iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("position", new Vector3 (2.64f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
		}
		//--------Shampoo ,Shower-------


		//--------Face---cream-------
		if (gameObject.transform.name == "M_Collider") 
		{
			// All three "M_Collider" blocks log and play the slide sound, so one contact calls
			// Play three times, and each call restarts the clip.
			Debug.Log ("c1");
			GameObject.Find("slides (1)").GetComponent<AudioSource>().Play();

			if (other.gameObject.transform.name == "Hand_1") 						//on Hand
			{
				number4++;
				Mp.gameObject.SetActive (true);

				if (number4 >= 7)
				{
					Mp1.gameObject.SetActive (true);

					if (number4 >= 10) 
					{
						// The "Face_Shower" step disables this mask again at 10 contacts.
						GameObject.Find("Mask").GetComponent<SpriteRenderer>().enabled =true;
						Mp.gameObject.SetActive(false);
						Mp1.gameObject.SetActive(false);
						C_hand.gameObject.SetActive(false);

						GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
						GameObject.Find("Fantastic job (1)").GetComponent<AudioSource>().Play();

						iTween.MoveTo (GameObject.Find ("Cream"), iTween.Hash ("position", new Vector3 (-12.64f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
						C_hand_1.gameObject.SetActive(true);
					}
				}
			}
		}

		if (gameObject.transform.name == "M_Collider") 
		{
			Debug.Log ("c1");
			GameObject.Find("slides (1)").GetComponent<AudioSource>().Play();
			
			if (other.gameObject.transform.name == "Hand_1 (1)") 						//on Hand
			{
				number5++;
				Face_p.gameObject.SetActive (true);

				
				// Face_p1 has no 7-contact stage; it appears only at the 10th contact.
				if (number5 >= 10) 
				{
					Face_p1.gameObject.SetActive (true);
					C_hand_1.gameObject.SetActive(false);

					GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
					GameObject.Find("Fantastic job (1)").GetComponent<AudioSource>().Play();
					
					iTween.MoveTo (GameObject.Find ("Face-wash"), iTween.Hash ("position", new Vector3 (-11.84f, -3.73f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
					iTween.MoveTo (GameObject.Find ("Face_Shower"), iTween.Hash ("position", new Vector3 (0.31f, -3.07f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
				}
				
			}
		}

		if (gameObject.transform.name == "M_Collider") 
		{
			Debug.Log ("c1");
			GameObject.Find("slides (1)").GetComponent<AudioSource>().Play();
			
			if (other.gameObject.transform.name == "Face_Shower") 
			{
				GameObject.Find("shower_particlF").GetComponent<ParticleSystem>().Play();
				number6++;
				Face_p.gameObject.SetActive (false);
				
				// Contacts 1–9 keep the spray on and hide only Face_p. The 10th hides Face_p1 and
				// the mask, stops the spray and brings in "btn_next", which MK_Scene3.Next_B
				// handles.
				if (number6 >= 10) 
				{
					Face_p1.gameObject.SetActive (false);

					GameObject.Find("Mask").GetComponent<SpriteRenderer>().enabled =false;

					GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
					GameObject.Find("Awesome (1)").GetComponent<AudioSource>().Play();
					GameObject.Find("shower_particlF").GetComponent<ParticleSystem>().Stop();
					iTween.MoveTo (GameObject.Find ("Face_Shower"), iTween.Hash ("position", new Vector3 (-10.31f, -3.07f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
					iTween.MoveTo (GameObject.Find ("btn_next"), iTween.Hash ("position", new Vector3 (2.082806f, -3.09358f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
				}
				
			}
		}
		//--------Face---cream-------
	}
}
