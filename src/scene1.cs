/*
 * Runs the car-selection screen. The left and right coroutines slide one car object 10 units along
 * x per step and track its position in GameManager.Instance.count, kept between 0 and 9. Each
 * selection method stores a car number in GameManager.Instance.carCount and loads LoadingScene
 * with SceneNumber set one higher than that number.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class scene1 : MonoBehaviour
{public GameObject main_car_obj;

    // Start is called before the first frame update
    void Start()
    {
        GameObject.Find ("slect").GetComponent<AudioSource> ().Play();
		ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.TopSmart);
      Camera.main.aspect = 1.5f;
	  // Resets the step count on every load, matching the car object being back at its placed
	  // position.
	  GameManager.Instance.count = 0;
    }
    /// <summary>
    /// Moves the car one step right, up to count 9. Example: from count 0, three taps give count 3
    /// and car x equal to its start x plus 30.
    /// </summary>
    IEnumerator Right_but_fun()
    {
GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
// At the limit, only "righta" is switched off. It comes back on only after a left step finishes,
// because that step re-enables both buttons.
if ( GameManager.Instance.count >= 9 )
{
GameObject.Find ("righta").GetComponent<tk2dButton> ().enabled = false;
}
else
{
	// The count is raised before the tween runs, so it already names the new position during the
	// move.
	GameManager.Instance.count++;
    GameObject.Find ("left").GetComponent<tk2dButton> ().enabled = false;
    // Both buttons stay off for the whole move. The target x is read from the current position, so
    // a second tap mid-move would stop the car off the 10-unit grid.
    GameObject.Find ("righta").GetComponent<tk2dButton> ().enabled = false;
    iTween.MoveTo (main_car_obj.gameObject, iTween.Hash ("x", main_car_obj.gameObject.transform.position.x + 10f, "time", 1f, "easetype", iTween.EaseType.linear));
    // This wait matches the tween's 1s time, so the buttons come back on as the car arrives.
    yield return new WaitForSeconds (1f);
    GameObject.Find("compSound").GetComponent<AudioSource>().Play();
    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
    GameObject.Find ("left").GetComponent<tk2dButton> ().enabled = true;
    GameObject.Find ("righta").GetComponent<tk2dButton> ().enabled = true;
}
    }
/// <summary>
/// Mirrors Right_but_fun going left, down to count 0, moving x by minus 10 per step.
/// </summary>
IEnumerator Left_but_fun()
    {
    GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();

// At 0, only "left" is switched off. It comes back on only after a right step completes.
if ( GameManager.Instance.count <= 0 )
{
GameObject.Find ("left").GetComponent<tk2dButton> ().enabled = false;
}
else
{
	GameManager.Instance.count--;
    GameObject.Find ("left").GetComponent<tk2dButton> ().enabled = false;
    GameObject.Find ("righta").GetComponent<tk2dButton> ().enabled = false;
    iTween.MoveTo (main_car_obj.gameObject, iTween.Hash ("x", main_car_obj.gameObject.transform.position.x - 10f, "time", 1f, "easetype", iTween.EaseType.linear));
    yield return new WaitForSeconds (1f);
    GameObject.Find("compSound").GetComponent<AudioSource>().Play();
    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
    GameObject.Find ("left").GetComponent<tk2dButton> ().enabled = true;
    GameObject.Find ("righta").GetComponent<tk2dButton> ().enabled = true;
}
    }

    /// <summary>
    /// Each of the ten selection methods follows this pattern with its own values, from carCount 1
    /// and SceneNumber 2 here to carCount 10 and SceneNumber 11 in carj.
    /// </summary>
    void cara()
    {
     GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		// carCount is set before the scene load, so it is in place when the next scene starts.
		GameManager.Instance.carCount = 1;
        LoadingScene.SceneNumber = 2;
        SceneManager.LoadScene("LoadingScene");
    }
    void carb()
    {
GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		GameManager.Instance.carCount = 2;
        LoadingScene.SceneNumber = 3;
        SceneManager.LoadScene("LoadingScene");
    }
    void carc()
    {
GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		GameManager.Instance.carCount = 3;
        LoadingScene.SceneNumber = 4;
        SceneManager.LoadScene("LoadingScene");
    }
    void card()
    {
GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		GameManager.Instance.carCount = 4;
        LoadingScene.SceneNumber = 5;
        SceneManager.LoadScene("LoadingScene");
    }
    void care()
    {
GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		GameManager.Instance.carCount = 5;
        LoadingScene.SceneNumber = 6;
        SceneManager.LoadScene("LoadingScene");
    }
    void carf()
    {
GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		GameManager.Instance.carCount = 6;
        LoadingScene.SceneNumber = 7;
        SceneManager.LoadScene("LoadingScene");
    }
    void carg()
    {
GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		GameManager.Instance.carCount = 7;
        LoadingScene.SceneNumber = 8;
        SceneManager.LoadScene("LoadingScene");
    }
    void carh()
    {
GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		GameManager.Instance.carCount = 8;
        LoadingScene.SceneNumber = 9;
        SceneManager.LoadScene("LoadingScene");
    }
    void cari()
    {
GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		GameManager.Instance.carCount = 9;
        LoadingScene.SceneNumber = 10;
        SceneManager.LoadScene("LoadingScene");
    }
    void carj()
    {
GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		GameManager.Instance.carCount = 10;
        LoadingScene.SceneNumber =11;
        SceneManager.LoadScene("LoadingScene");
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
