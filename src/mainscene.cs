/*
 * Runs the title screen. On start it fixes the camera aspect, shows a banner ad, plays the horn
 * sound, keeps the "bgs" object across scene loads, and starts looping tweens on the title,
 * buttons and clouds, along with an eye-blink coroutine. The button handlers either load
 * LoadingScene with a scene number set first, or open an external page in the browser.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class mainscene : MonoBehaviour
{
    public GameObject close_eyes;
    // Start is called before the first frame update
    void Start()
    {
        Camera.main.aspect = 1.5f;
		ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.TopRight);

        GameObject.Find("police-horn").GetComponent<AudioSource>().Play();
        // The "bgs" object is marked to survive scene changes, so it carries on into LoadingScene
        // and the scenes loaded after it.
        DontDestroyOnLoad(GameObject.Find("bgs"));
        StartCoroutine(eyes_anim());
        // "speed" makes the duration depend on the distance to y -2.33, with no loop. The pingPong
        // tweens below run back and forth for as long as the scene is open.
        iTween.MoveTo(GameObject.Find("play"), iTween.Hash("y", -2.33, "easetype", iTween.EaseType.linear, "speed", 2f));
        iTween.RotateTo(GameObject.Find ("title"), iTween.Hash("z", 25f, "easetype", iTween.EaseType.linear, "speed", 30F, "looptype", iTween.LoopType.pingPong));
        iTween.RotateTo(GameObject.Find ("rate-us"), iTween.Hash("z", 25f, "easetype", iTween.EaseType.linear, "speed", 30F, "looptype", iTween.LoopType.pingPong));
        iTween.RotateTo(GameObject.Find ("more-games"), iTween.Hash("z", 25f, "easetype", iTween.EaseType.linear, "speed", 30F, "looptype", iTween.LoopType.pingPong));
        iTween.MoveTo(GameObject.Find ("clouds"), iTween.Hash("x", -6f, "easetype", iTween.EaseType.linear, "time", 12f, "looptype", iTween.LoopType.pingPong));
        iTween.MoveTo(GameObject.Find ("clouds1"), iTween.Hash("x", -10f, "easetype", iTween.EaseType.linear, "time", 10f, "looptype", iTween.LoopType.pingPong));

        
    }

    /// <summary>
    /// Repeats forever by starting a fresh copy of itself at the end of each pass. The sprite is
    /// hidden at 0.5s, shown again at 1.5s, hidden at 2.0s, and so on, so each 1.5s cycle has it
    /// shown 0.5s and hidden 1s.
    /// </summary>
    IEnumerator eyes_anim()
    {
        yield return new WaitForSeconds(0.5f);
        close_eyes.GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(1f);
        close_eyes.GetComponent<SpriteRenderer>().enabled = true;
        StartCoroutine(eyes_anim());



    }

    void play1()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        // LoadingScene reads SceneNumber, so it must be set before the load call.
        LoadingScene.SceneNumber = 88;
        SceneManager.LoadScene("LoadingScene");
    }
    void rateus1()
    {
        Application.OpenURL ("https://play.google.com/store/apps/details?id=com.examplestudio.mechanic.simulator.car.repairing");
    }
    void moregames1()
    {
      Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Studio");
    }
    void Policy()
    {
    print ("Enter Link Here ");
    Application.OpenURL ("https://sites.google.com/view/examplestudio/privacy_policy");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
