/*
 * Runs a main menu. It shows a bottom banner and, after one second, bounces three buttons into
 * place. Once those two-second tweens end, it enables the play button's Animator. Button clicks
 * play a shared effect and sound, then load a scene or open a link.
 */
using UnityEngine;

public class menumanger : MonoBehaviour {
 void Start(){
		TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.BottomCenter);
		// Invoke finds the private start method by its name as a string, so renaming it stops the
		// intro animation without any error.
		Invoke("start",1f);
	}
void Update () {
	if(Input.GetKeyDown(KeyCode.Escape))
			{
				Application.Quit();
			}
}
void start(){
		iTween.MoveTo(GameObject.Find("Play-btn"),iTween.Hash("position",new Vector3(0.2393601f, -1.410f, 0f),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Rate-us"),iTween.Hash("position",new Vector3(1f, -2.860f, 0f),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("More-games-btn"),iTween.Hash("position",new Vector3(-0.6063344f, -2.860f, 0f),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
	// This two-second delay matches the tween time, so the Animator starts only after the bounce
	// ends.
	Invoke("start2",2f);
	}
void start2(){
		GameObject.Find ("Play-btn").GetComponent<Animator> ().enabled = true;	
	}
	public void Play_Button(){ 
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("btnclick (1)").GetComponent<AudioSource> ().Play ();		
		// The static value is set before the load call so it is already in place when LoadingScene
		// starts.
		LoadingScene.SceneNumber = 1;
		UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");
	}
	public void Rate_us_Button(){
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("btnclick (1)").GetComponent<AudioSource> ().Play ();
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.makeupgame");
	}
	public void More_game_Button(){
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("btnclick (1)").GetComponent<AudioSource> ().Play ();
		Application.OpenURL("http://play.google.com/store/apps/dev?id=0000000000000000000");
	}
}
