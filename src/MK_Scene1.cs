/*
 * Character-selection screen: each button stores its character index in
 * GameManager.Instance.Selection_Girle, sets LoadingScene.SceneNumber to 2 and loads
 * "LoadingScene". The grooming scenes read that index back to pick which character to show.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MK_Scene1 : MonoBehaviour 
{
	void Start () 
	{
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Bottom);
		// Slides the selection panel to its on-screen local position over two seconds.
		iTween.MoveTo (GameObject.Find ("Selection"), iTween.Hash ("position", new Vector3 (0.71f, 3.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
	}

	void Update () 
	{
		if (Input.GetKeyDown (KeyCode.Escape))
		{
			// Escape loads the scene one build index back.
			Application.LoadLevel (Application.loadedLevel - 1);
		}
	}

	//Select the girl
	public void Button() 
	{
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("btnclick (1)").GetComponent<AudioSource> ().Play ();
		// Indexes 0, 1 and 2 map to "Character-1", "Character-2" and "Character-3" in MK_Scene2.
		GameManager.Instance.Selection_Girle = 0;
		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene("LoadingScene", LoadSceneMode.Single);
	}
	public void Button_1() 
	{
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("btnclick (1)").GetComponent<AudioSource> ().Play ();
		GameManager.Instance.Selection_Girle = 1;
		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene("LoadingScene", LoadSceneMode.Single);
	}
	public void Button_2()
	{
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("btnclick (1)").GetComponent<AudioSource> ().Play ();
		GameManager.Instance.Selection_Girle = 2;
		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene("LoadingScene", LoadSceneMode.Single);
	}
}
