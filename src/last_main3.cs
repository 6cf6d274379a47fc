/*
 * Drives a scene intro from three GameManager.Instance counts. After setting the camera aspect,
 * showing a banner and playing the horn and ready sounds, it enables one hooter, one sticker and
 * one tyre pair. The coroutine then spins the tyres, moves car1 to the right and moves home on y,
 * with pauses between each step. home1 switches to LoadingScene after setting scene number 100.
 * All lookups are by name and need the objects active in the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using System.Collections;

public class last_main3 : MonoBehaviour {

	// Use this for initialization

	IEnumerator Start () {
		// Width is fixed at 1.5 times height, so the layout keeps one shape on every screen.
		Camera.main.aspect = 1.5f;
		ElneRexAds.ShowBanner (ElneRexAds.BannerPosition.TopSmart);
		GameObject.Find ("horn").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("ready").GetComponent<AudioSource> ().Play ();
		// Higher hooter counts pick lower-numbered sprites: a count of 4 enables h2. Counts
		// outside 1 to 5 enable nothing.
		if (GameManager.Instance.hooterCount == 1) 
		{
			GameObject.Find ("h5").GetComponent<SpriteRenderer> ().enabled = true;
		}

		else if (GameManager.Instance.hooterCount == 2) 
		{
			GameObject.Find ("h4").GetComponent<SpriteRenderer> ().enabled = true;

		}
		else if (GameManager.Instance.hooterCount == 3) 
		{
			GameObject.Find ("h3").GetComponent<SpriteRenderer> ().enabled = true;
		}
		else if (GameManager.Instance.hooterCount == 4) 
		{
			GameObject.Find ("h2").GetComponent<SpriteRenderer> ().enabled = true;

		}
		else if (GameManager.Instance.hooterCount == 5) 
		{
			GameObject.Find ("h1").GetComponent<SpriteRenderer> ().enabled = true;

		}
		// stickerCount 0 shows st1 up to 4 showing st5. Other counts show no sticker.
		if (GameManager.Instance.stickerCount == 0) 
		{
			GameObject.Find ("st1").GetComponent<SpriteRenderer> ().enabled = true;
		}

		else if (GameManager.Instance.stickerCount == 1) 
		{
			GameObject.Find ("st2").GetComponent<SpriteRenderer> ().enabled = true;

		}
		else if (GameManager.Instance.stickerCount == 2) 
		{
			GameObject.Find ("st3").GetComponent<SpriteRenderer> ().enabled = true;
		}
		else if (GameManager.Instance.stickerCount == 3) 
		{
			GameObject.Find ("st4").GetComponent<SpriteRenderer> ().enabled = true;


		}
		else if (GameManager.Instance.stickerCount == 4) 
		{
			GameObject.Find ("st5").GetComponent<SpriteRenderer> ().enabled = true;

		}
		// The tyre count chooses a pair, t1/t11 for 0 up to t6/t66 for 5, and shows both
		// immediately. After one second it sets both spinning. For any other count no pair shows
		// and this second of delay is not spent.
		if (GameManager.Instance.tyreCount == 0) 
		{
			GameObject.Find ("t1").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("t11").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (1f);
			// The loop type repeats the 45 z rotation without end, and linear easing keeps the
			// rotation at speed 150 even.
			iTween.RotateBy (GameObject.Find ("t1"), iTween.Hash ("z", 45f, "looptype", iTween.LoopType.loop, "easetype",iTween.EaseType.linear, "speed", 150f));
			iTween.RotateBy (GameObject.Find ("t11"), iTween.Hash ("z", 45f, "looptype", iTween.LoopType.loop, "easetype",iTween.EaseType.linear, "speed", 150f));
		}

		else if (GameManager.Instance.tyreCount == 1) 
		{
			GameObject.Find ("t22").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("t2").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (1f);
			iTween.RotateBy (GameObject.Find ("t2"), iTween.Hash ("z", 45f, "looptype", iTween.LoopType.loop, "easetype",iTween.EaseType.linear, "speed", 150f));
			iTween.RotateBy (GameObject.Find ("t22"), iTween.Hash ("z", 45f, "looptype", iTween.LoopType.loop, "easetype",iTween.EaseType.linear, "speed", 150f));
		}
		else if (GameManager.Instance.tyreCount == 2) 
		{
			GameObject.Find ("t3").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("t33").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (1f);
			iTween.RotateBy (GameObject.Find ("t3"), iTween.Hash ("z", 45f, "looptype", iTween.LoopType.loop, "easetype",iTween.EaseType.linear, "speed", 150f));
			iTween.RotateBy (GameObject.Find ("t33"), iTween.Hash ("z", 45f, "looptype", iTween.LoopType.loop, "easetype",iTween.EaseType.linear, "speed", 150f));
		}
		else if (GameManager.Instance.tyreCount == 3) 
		{
			GameObject.Find ("t4").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("t44").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (1f);
			iTween.RotateBy (GameObject.Find ("t4"), iTween.Hash ("z", 45f, "looptype", iTween.LoopType.loop, "easetype",iTween.EaseType.linear, "speed", 150f));
			iTween.RotateBy (GameObject.Find ("t44"), iTween.Hash ("z", 45f, "looptype", iTween.LoopType.loop, "easetype",iTween.EaseType.linear, "speed", 150f));
		}
		else if (GameManager.Instance.tyreCount == 4) 
		{
			GameObject.Find ("t5").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("t55").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (1f);
			iTween.RotateBy (GameObject.Find ("t5"), iTween.Hash ("z", 45f, "looptype", iTween.LoopType.loop, "easetype",iTween.EaseType.linear, "speed", 150f));
			iTween.RotateBy (GameObject.Find ("t55"), iTween.Hash ("z", 45f, "looptype", iTween.LoopType.loop, "easetype",iTween.EaseType.linear, "speed", 150f));
		}
		else if (GameManager.Instance.tyreCount == 5) 
		{
			GameObject.Find ("t6").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("t66").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (1f);
			iTween.RotateBy (GameObject.Find ("t6"), iTween.Hash ("z", 45f, "looptype", iTween.LoopType.loop, "easetype",iTween.EaseType.linear, "speed", 150f));
			iTween.RotateBy (GameObject.Find ("t66"), iTween.Hash ("z", 45f, "looptype", iTween.LoopType.loop, "easetype",iTween.EaseType.linear, "speed", 150f));
		}
		// Example with tyreCount 5: t6 and t66 appear at once and spin from 1s. car1 leaves at 2s
		// and home moves at 6s.
		yield return new WaitForSeconds (1f);
		// With speed instead of time, iTween sets the duration from distance. Starting at local x
		// 0, 8 units at speed 2 last 4 seconds, as long as the next wait.
		iTween.MoveTo(GameObject.Find ("car1"),iTween.Hash("x",8f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds (4f);
		// Moves home on local y alone.
		iTween.MoveTo(GameObject.Find("home"),iTween.Hash("y",-2.2f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));


	}

	/// <summary>
	/// Plays the click sound and the Hit1 particles before leaving the scene.
	/// </summary>
	void home1()
	{

		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem> ().Play ();
		// The static SceneNumber is assigned before the load so that LoadingScene sees 100 when it
		// starts.
		LoadingScene.SceneNumber = 100;
		SceneManager.LoadScene("LoadingScene");
	}

	// Update is called once per frame
	void Update () {
		
	}

}
