/*
 * Opens the main menu: it fixes the camera aspect, plays welcome and horn sounds, keeps "bgs"
 * alive across scene loads and animates the title and menu buttons. Each of three coroutines plays
 * a click and a particle burst, waits half a second, then either loads the first game scene or
 * opens an external link.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System;

public class mainscene_Game2 : MonoBehaviour {

    // Use this for initialization
    void Start () {
    
        Camera.main.aspect = 1.5f;
        GameObject.Find("welcome").GetComponent<AudioSource>().Play();
        GameObject.Find("police-horn").GetComponent<AudioSource>().Play();
        // DontDestroyOnLoad keeps "bgs" and its children when later scenes load in Single mode, so
        // it outlives this menu.
        DontDestroyOnLoad(GameObject.Find("bgs"));


        // The play button and title drop to their rest heights with a bounce. The pingPong
        // rotations keep the title and the rate and more-games buttons rocking back and forth.
        iTween.MoveTo(GameObject.Find("play"), iTween.Hash("y", 2.04, "easetype", iTween.EaseType.easeInOutBounce, "speed", 2f));
        iTween.MoveTo(GameObject.Find("title"), iTween.Hash("y", 1.29, "easetype", iTween.EaseType.easeInOutBounce, "speed", 2f));
        iTween.RotateTo(GameObject.Find("title"), iTween.Hash("z", 17f, "easetype", iTween.EaseType.linear, "speed", 60f,
            "looptype", iTween.LoopType.pingPong));
        iTween.RotateTo(GameObject.Find("rateus"), iTween.Hash("z", 25f, "easetype", iTween.EaseType.linear, "speed", 200f,
          "looptype", iTween.LoopType.pingPong));
        iTween.RotateTo(GameObject.Find("moregames"), iTween.Hash("z", 25f, "easetype", iTween.EaseType.linear, "speed", 200f,
          "looptype", iTween.LoopType.pingPong));



    }
    IEnumerator play1()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        // The half-second wait lets the click sound and particles play before Single mode unloads
        // this scene.
        yield return new WaitForSeconds(0.5f);
        SceneManager.LoadScene("scene1_Game2", LoadSceneMode.Single);
    }
    IEnumerator rateus1()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit2").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(0.5f);

        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.policecarwash");
    }
    IEnumerator moregames1()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit3").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(0.5f);

        Application.OpenURL("https://play.google.com/store/apps/developer?id=ExampleStudio");
    }

    // Update is called once per frame
    void Update () {

    }
}
