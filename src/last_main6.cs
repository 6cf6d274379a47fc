/*
 * Runs a short animated car display at the end of a level. The Start coroutine locks the camera to
 * 3:2, puts up a top banner, plays two sounds, and enables the horn, sticker and wheel sprites
 * that match GameManager.Instance counters. After the wheels start turning, the car drives right
 * and a home object drops into place. home1 stores 100 in LoadingScene.SceneNumber and loads
 * LoadingScene after a click sound and particle burst. Objects are fetched by name, so each must
 * be present and active or its GetComponent call throws.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Stores nothing itself. It reads GameManager.Instance and changes only named scene objects and
/// LoadingScene.SceneNumber.
/// </summary>
public class last_main6 : MonoBehaviour {

	// Use this for initialization

	IEnumerator Start () {
		// Fixing the aspect at 1.5 gives the same 3:2 framing on every screen.
		Camera.main.aspect=1.5f;
		ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.TopSmart);
		GameObject.Find("horn").GetComponent<AudioSource>().Play();
		GameObject.Find("ready").GetComponent<AudioSource>().Play();
		// Reversed mapping: hooterCount 2 turns on h4 and 4 turns on h2. A count of 0 or over 5
		// turns on no horn.
		if(GameManager.Instance.hooterCount==1)
		{
			GameObject.Find("h5").GetComponent<SpriteRenderer>().enabled=true;
		}
		else if(GameManager.Instance.hooterCount==2)
		{
			GameObject.Find("h4").GetComponent<SpriteRenderer>().enabled=true;
		}
		else if(GameManager.Instance.hooterCount==3)
		{
			GameObject.Find("h3").GetComponent<SpriteRenderer>().enabled=true;
		}
		else if(GameManager.Instance.hooterCount==4)
		{
			GameObject.Find("h2").GetComponent<SpriteRenderer>().enabled=true;
		}
		else if(GameManager.Instance.hooterCount==5)
		{
			GameObject.Find("h1").GetComponent<SpriteRenderer>().enabled=true;
		}
		
		
		// stickerCount is read from 0: 0 turns on st1, 3 turns on st4. Other values turn on no
		// sticker.
		if(GameManager.Instance.stickerCount==0)
		{
			GameObject.Find("st1").GetComponent<SpriteRenderer>().enabled=true;
		}
		else if(GameManager.Instance.stickerCount==1)
		{
			GameObject.Find("st2").GetComponent<SpriteRenderer>().enabled=true;
		}
		else if(GameManager.Instance.stickerCount==2)
		{
			GameObject.Find("st3").GetComponent<SpriteRenderer>().enabled=true;
		}
		else if(GameManager.Instance.stickerCount==3)
		{
			GameObject.Find("st4").GetComponent<SpriteRenderer>().enabled=true;
		}
		else if(GameManager.Instance.stickerCount==4)
		{
			GameObject.Find("st5").GetComponent<SpriteRenderer>().enabled=true;
		}
		
		// For tyre counts 0 to 5, a pair of wheel sprites appears (count 0 shows t1 and t11), then
		// after one second both rotate about z in an endless linear loop. Any other count skips
		// both the wheels and the one-second wait.
		if(GameManager.Instance.tyreCount==0)
		{
			GameObject.Find("t1").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("t11").GetComponent<SpriteRenderer>().enabled=true;
			yield return new WaitForSeconds(1);
			iTween.RotateBy(GameObject.Find("t1"),iTween.Hash("z",45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"speed",150f));
			iTween.RotateBy(GameObject.Find("t11"),iTween.Hash("z",45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"speed",150f));

		}
		else if(GameManager.Instance.tyreCount==1)
		{
			GameObject.Find("t22").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("t2").GetComponent<SpriteRenderer>().enabled=true;
			yield return new WaitForSeconds(1);
			iTween.RotateBy(GameObject.Find("t2"),iTween.Hash("z",45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"speed",150f));
			iTween.RotateBy(GameObject.Find("t22"),iTween.Hash("z",45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"speed",150f));

		}
		else if(GameManager.Instance.tyreCount==2)
		{
			GameObject.Find("t3").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("t33").GetComponent<SpriteRenderer>().enabled=true;
			yield return new WaitForSeconds(1);
			iTween.RotateBy(GameObject.Find("t3"),iTween.Hash("z",45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"speed",150f));
			iTween.RotateBy(GameObject.Find("t33"),iTween.Hash("z",45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"speed",150f));

		}
		else if(GameManager.Instance.tyreCount==3)
		{
			GameObject.Find("t4").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("t44").GetComponent<SpriteRenderer>().enabled=true;
			yield return new WaitForSeconds(1);
			iTween.RotateBy(GameObject.Find("t4"),iTween.Hash("z",45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"speed",150f));
			iTween.RotateBy(GameObject.Find("t44"),iTween.Hash("z",45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"speed",150f));

		}
		
		else if(GameManager.Instance.tyreCount==4)
		{
			GameObject.Find("t5").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("t55").GetComponent<SpriteRenderer>().enabled=true;
			yield return new WaitForSeconds(1);
			iTween.RotateBy(GameObject.Find("t5"),iTween.Hash("z",45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"speed",150f));
			iTween.RotateBy(GameObject.Find("t55"),iTween.Hash("z",45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"speed",150f));
			
		}
		else if(GameManager.Instance.tyreCount==5)
		{
			GameObject.Find("t6").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("t66").GetComponent<SpriteRenderer>().enabled=true;
			yield return new WaitForSeconds(1);
			iTween.RotateBy(GameObject.Find("t6"),iTween.Hash("z",45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"speed",150f));
			iTween.RotateBy(GameObject.Find("t66"),iTween.Hash("z",45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"speed",150f));
		}
		
		// Timing from Start is about two seconds for the car and six for the home object when
		// wheels are shown, and one second less for each otherwise. Moves are local and
		// speed-based, so their length follows the distance to x 8 and y -2.2.
		yield return new WaitForSeconds(1);
		iTween.MoveTo(GameObject.Find("car1"),iTween.Hash("x",8f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(4);
		iTween.MoveTo(GameObject.Find("home"),iTween.Hash("y",-2.2f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));

		
	}
	/// <summary>
	/// Writing SceneNumber before LoadScene means LoadingScene finds 100 already set. The current
	/// scene is replaced, so the click and Hit1 effects run only briefly.
	/// </summary>
	void home1()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		LoadingScene.SceneNumber=(100);
		SceneManager.LoadScene("LoadingScene");
	}
	// Update is called once per frame
	void Update () {
		
	}
}
