/*
 * Runs the closing scene. On Awake it starts the animation of the tyre pair matching
 * GameManager.paneltyrecount; on Start it fixes the camera aspect, starts the light animations and
 * sets three objects looping sideways. A menu coroutine reveals the home and reverse buttons.
 * Their handlers destroy full_car and route through LoadingScene, passing a scene number in its
 * static field.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class last_scene_Game2 : MonoBehaviour {



    public GameObject big, small, paints;


    // Use this for initialization
    void Awake () {

        // Each value from 1 to 10 enables the two animators named for it; for example, 3 starts
        // "tyre33s" and "tyre333", and any other value starts none. Awake runs before Start, so
        // the tyres animate from the first frame.
        if (GameManager.Instance.paneltyrecount == 1)
        {
            GameObject.Find("tyre11s").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre111").GetComponent<Animator>().enabled = true;

        }
        if (GameManager.Instance.paneltyrecount == 2)
        {
            GameObject.Find("tyre22s").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre222").GetComponent<Animator>().enabled = true;

        }
        if (GameManager.Instance.paneltyrecount == 3)
        {
            GameObject.Find("tyre33s").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre333").GetComponent<Animator>().enabled = true;

        }
        if (GameManager.Instance.paneltyrecount == 4)
        {
            GameObject.Find("tyre44s").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre444").GetComponent<Animator>().enabled = true;

        }
        if (GameManager.Instance.paneltyrecount == 5)
        {
            GameObject.Find("tyre55s").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre555").GetComponent<Animator>().enabled = true;

        }
        if (GameManager.Instance.paneltyrecount == 6)
        {
            GameObject.Find("tyre66s").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre666").GetComponent<Animator>().enabled = true;

        }
        if (GameManager.Instance.paneltyrecount == 7)
        {
            GameObject.Find("tyre77s").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre777").GetComponent<Animator>().enabled = true;

        }
        if (GameManager.Instance.paneltyrecount == 8)
        {
            GameObject.Find("tyre88s").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre888").GetComponent<Animator>().enabled = true;

        }
        if (GameManager.Instance.paneltyrecount == 9)
        {
            GameObject.Find("tyre99s").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre999").GetComponent<Animator>().enabled = true;

        }
        if (GameManager.Instance.paneltyrecount == 10)
        {
            GameObject.Find("tyre1010s").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre101010").GetComponent<Animator>().enabled = true;

        }
    }


    // Use this for initialization
    void Start ()
    {

        // Forces a 3:2 width-to-height ratio on the main camera, whatever the screen shape.
        Camera.main.aspect = 1.5f;
        GameObject.Find("light").GetComponent<Animator>().enabled = true;
        GameObject.Find("hooterlight").GetComponent<Animator>().enabled = true;
        // Linear, speed-based tweens with looptype loop jump back to the start and repeat, so the
        // three objects scroll endlessly.
        iTween.MoveTo(GameObject.Find("jahaz"),iTween.Hash("x",-6f, "easetype", iTween.EaseType.linear, "speed", 3f,
          "looptype", iTween.LoopType.loop));
        iTween.MoveTo(GameObject.Find("jahaz2"), iTween.Hash("x", 34f, "easetype", iTween.EaseType.linear, "speed", 3f,
          "looptype", iTween.LoopType.loop));
        iTween.MoveTo(GameObject.Find("main"), iTween.Hash("x", -66.5f, "easetype", iTween.EaseType.linear, "speed", 2f,
          "looptype", iTween.LoopType.loop));

    }
    IEnumerator menu_button_fun()
    {
        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hitnext").GetComponent<ParticleSystem>().Play();
        // Disabling the menu button first stops a second press from starting another slide while
        // this one runs.
        GameObject.Find("menu_button").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("home_button"), iTween.Hash("y", -0.74f, "easetype", iTween.EaseType.easeInOutBounce, "speed", 7f, "islocal", true));
        iTween.MoveTo(GameObject.Find("reverse_button"), iTween.Hash("y", -1.44f, "easetype", iTween.EaseType.easeInOutBounce, "speed", 7f, "islocal", true));
        yield return new WaitForSeconds(1f);
        // The buttons stay disabled until the one-second wait has passed, so they cannot be
        // pressed while still bouncing into place.
        GameObject.Find("home_button").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("reverse_button").GetComponent<tk2dButton>().enabled = true;
    }

    public void home_button_fun()
    {
        Destroy(GameObject.Find("full_car"));
        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hitback").GetComponent<ParticleSystem>().Play();
        // The scene number is written to LoadingScene's static field before loading, so it is
        // already set when the loading scene starts. Home uses 100 and reverse uses 22.
        LoadingScene.SceneNumber = 100;
        SceneManager.LoadScene("LoadingScene");
    }
    void reverse_button_fun()
    {
        Destroy(GameObject.Find("full_car"));
        GameObject.Find("btn_click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit2").GetComponent<ParticleSystem>().Play();
        LoadingScene.SceneNumber = 22;
        SceneManager.LoadScene("LoadingScene");
    }

    // Update is called once per frame
    void Update () {
       
	
	}
}
