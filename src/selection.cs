/*
 * Drives a selection screen. Start fixes the camera aspect, shows a banner ad, slides "train" in,
 * then stops the train and wheel animators and enables button1. button11 and button22 slide "cars"
 * between local x -3.52 and 0 and swap which of button1 and button2 is shown and clickable, so
 * only one is active at a time. Each carNN method loads "LoadingScene" with a different
 * LoadingScene.SceneNumber.
 */
using UnityEngine;
using System.Collections;

public class selection : MonoBehaviour {

	// Use this for initialization
	private IEnumerator Start () {
		// This forces a 3:2 (1.5) aspect on the main camera whatever the screen shape.
		Camera.main.aspect = 3f/2f;
		ElneRexAds.ShowBanner (ElneRexAds.BannerPosition.TopLeft);


		yield return new WaitForSeconds(1);
		iTween.MoveTo(GameObject.Find("train"),iTween.Hash("x", -6.8f, "easetype", iTween.EaseType.linear , "time", 4.5f,"islocal",true));
		// The 4.6 s wait is 0.1 s longer than the 4.5 s train tween, so the animators stop only
		// after the train has arrived.
		yield return new WaitForSeconds (4.6f);
		GameObject.Find("train").GetComponent<Animator>().enabled=false;
		GameObject.Find("wheels1").GetComponent<Animator>().enabled=false;
		GameObject.Find("wheels2").GetComponent<Animator>().enabled=false;
		GameObject.Find("wheels3").GetComponent<Animator>().enabled=false;
		GameObject.Find("wheels4").GetComponent<Animator>().enabled=false;
		GameObject.Find("wheels5").GetComponent<Animator>().enabled=false;
		GameObject.Find("front_tyre4").GetComponent<Animator>().enabled=false;
		GameObject.Find("button1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("button1").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find ("trainsound").GetComponent<AudioSource> ().Stop ();

	}

	private IEnumerator button11 () {
		// The button is hidden and disabled before the 2 s slide, so it can't be pressed again
		// mid-move. The other button appears 0.2 s after the slide ends.
		GameObject.Find("button1").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("button1").GetComponent<tk2dButton>().enabled=false;
		iTween.MoveTo(GameObject.Find("cars"),iTween.Hash("x", -3.52f, "easetype", iTween.EaseType.linear , "time", 2f,"islocal",true));
		yield return new WaitForSeconds (2.2f);
		GameObject.Find("button2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("button2").GetComponent<tk2dButton>().enabled=true;

	}

	private IEnumerator button22 () {
		GameObject.Find("button2").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("button2").GetComponent<tk2dButton>().enabled=false;
		iTween.MoveTo(GameObject.Find("cars"),iTween.Hash("x", 0.0f, "easetype", iTween.EaseType.linear , "time", 2f,"islocal",true));
		yield return new WaitForSeconds (2.2f);
		GameObject.Find("button1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("button1").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// The five car methods differ only in the scene number they give LoadingScene, 63 through 67.
	/// </summary>
	private void car11 () {
		Application.LoadLevel("LoadingScene");
		LoadingScene.SceneNumber =63;
	}
	private void car22 () {
		Application.LoadLevel("LoadingScene");
		LoadingScene.SceneNumber =64;
	}
	private void car33 () {
		Application.LoadLevel("LoadingScene");
		LoadingScene.SceneNumber =65;
	}
	private void car44 () {
		Application.LoadLevel("LoadingScene");
		LoadingScene.SceneNumber =66;
	}
	private void car55 () {
		Application.LoadLevel("LoadingScene");
		LoadingScene.SceneNumber =67;
	}
	
	// Update is called once per frame
	private void Update () {
	
	}
}
