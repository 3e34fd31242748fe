/*
 * Face-care scene: Start slides in the cream and face wash and activates the wrapped figure for
 * the chosen character. MK_Collider's face steps then run, and Next_B sends the loading scene to
 * scene 4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MK_Scene3 : MonoBehaviour 
{
	/// <summary>
	/// Only one is activated, by Selection_Girle 0, 1 or 2, and none if the value is outside that
	/// range.
	/// </summary>
	public GameObject Roll;
	public GameObject Roll_1;
	public GameObject Roll_2;
	void Start () 
	{
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Bottom);
		iTween.MoveTo (GameObject.Find ("Cream"), iTween.Hash ("position", new Vector3 (-1.9f, -4.29f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));
		iTween.MoveTo (GameObject.Find ("Face-wash"), iTween.Hash ("position", new Vector3 (1.84f, -3.73f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true ));

		if (GameManager.Instance.Selection_Girle == 0)
		{
			Roll.gameObject.SetActive (true);
		}
		if (GameManager.Instance.Selection_Girle == 1)
		{
			Roll_1.gameObject.SetActive (true);
		}
		if (GameManager.Instance.Selection_Girle == 2)
		{
			Roll_2.gameObject.SetActive (true);
		}
	}

	void Update () 
	{
		if (Input.GetKeyDown (KeyCode.Escape))
		{
			Application.LoadLevel (Application.loadedLevel - 1);
		}
	}

	public void Next_B()
	{
		// "btn_next" is the button MK_Collider slides in when the face shower finishes.
		GameObject.Find("btn_next").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find("btn_next").GetComponent<SpriteRenderer> ().enabled = false;
		LoadingScene.SceneNumber = 4;
		SceneManager.LoadScene("LoadingScene", LoadSceneMode.Single);
	}
}
