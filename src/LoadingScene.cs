using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadingScene : MonoBehaviour {

	// The build index of the scene to load next, set by the buttons before they load this scene.
	public static int SceneNumber;

	void Start () {
		Invoke ("Load", 1f);
	}

	void Load () {
		SceneManager.LoadScene (SceneNumber);
	}
}
