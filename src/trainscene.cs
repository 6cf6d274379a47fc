/*
 * Plays a timed scripted scene: Awake removes car_body, then the Start coroutine shows a top-left
 * banner and moves the train, camera and shop with iTween in stages before sliding in the next
 * button. next1 plays the hitnext particles, loads LoadingScene and sets LoadingScene.SceneNumber
 * to 68.
 */
using UnityEngine;
using System.Collections;

public class trainscene : MonoBehaviour {
	// Use this for initialization
	void Awake () {
		Destroy(GameObject.Find("car_body"));
	}
	
	IEnumerator Start () {
		Camera.main.aspect = 1.5F;
		ElneRexAds.ShowBanner (ElneRexAds.BannerPosition.TopLeft);
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("train"),iTween.Hash("x",(1.34f),"easetype",iTween.EaseType.linear,"time",(3.5F),"islocal",true));
		yield return new WaitForSeconds(3.5f);
		iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",(9.5f),"easetype",iTween.EaseType.linear,"time",(4.5F),"islocal",true));
		iTween.MoveTo(GameObject.Find("train"),iTween.Hash("x",(10.5f),"easetype",iTween.EaseType.linear,"time",(4.5F),"islocal",true));
		iTween.MoveTo(GameObject.Find("shop"),iTween.Hash("y",(9.5f),"easetype",iTween.EaseType.linear,"time",(7f),"islocal",true));
		yield return new WaitForSeconds(4.5f);
		// The waits run alongside the tweens: this 10-second train run begins at about 9 s, and
		// the next button slides in at about 14.2 s while the train keeps moving until about 19 s.
		iTween.MoveTo(GameObject.Find("train"),iTween.Hash("x",(30f),"easetype",iTween.EaseType.linear,"time",(10F),"islocal",true));
		yield return new WaitForSeconds(5.2f);
		iTween.MoveTo(GameObject.Find("next"),iTween.Hash("x",(13.21f),"easetype",iTween.EaseType.easeInElastic,"time",(1F),"islocal",true));
		GameObject.Find("trainsound").GetComponent<AudioSource>().Stop();
	}

	void next1(){
		GameObject.Find ("hitnext").GetComponent<ParticleSystem>().Play ();
		Application.LoadLevel("LoadingScene");
		LoadingScene.SceneNumber = 68;
	}

	void Update () {
	
	}
}
