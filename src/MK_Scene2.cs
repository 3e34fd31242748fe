/*
 * Hair-washing scene: Start enables the sprite of the character chosen earlier, and one second
 * later tools() slides the shampoo and shower into place. MK_Collider then drives the washing
 * steps, and Next_Button goes on to scene 3 through the loading scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MK_Scene2 : MonoBehaviour 
{
	void Start () 
	{
		if (GameManager.Instance.Selection_Girle == 0)
		{
			// The banner call sits only in the index-0 branch.
			DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Bottom);
			GameObject.Find("Character-1").GetComponent<SpriteRenderer>().enabled =true;
		}

		if (GameManager.Instance.Selection_Girle == 1)
		{
			GameObject.Find("Character-2").GetComponent<SpriteRenderer>().enabled =true;
		}
		
		if (GameManager.Instance.Selection_Girle == 2)
		{
			GameObject.Find("Character-3").GetComponent<SpriteRenderer>().enabled =true;
		}
		// Invoke finds the method by its name string, so this must match "tools".
		Invoke ("tools", 1f);
	}

	void Update () 
	{
		if (Input.GetKeyDown (KeyCode.Escape))
		{
			Application.LoadLevel (Application.loadedLevel - 1);
		}
	}

	//----------tools Animtion------------
	void tools()
	{
		iTween.MoveTo (GameObject.Find ("Shampoo"), iTween.Hash ("position", new Vector3 (-1.78f, -3.65f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
		// Both shampoo objects go to the same spot; MK_Collider sends "Shampoo1" away when the
		// shampoo step finishes.
		iTween.MoveTo (GameObject.Find ("Shampoo1"), iTween.Hash ("position", new Vector3 (-1.78f, -3.65f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
		iTween.MoveTo (GameObject.Find ("Shower"), iTween.Hash ("position", new Vector3 (2.123225f, -3.30f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
	}

	public void Next_Button()
	{
		// Hides the button and stops it from reacting before the scene switches.
		GameObject.Find("next").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find("next").GetComponent<SpriteRenderer> ().enabled = false;
		LoadingScene.SceneNumber = 3;
		SceneManager.LoadScene("LoadingScene", LoadSceneMode.Single);
	}
}
