/*
 * Moves a car left and right in fixed steps and sends the player to one of eight car scenes. Start
 * shows a top banner, sets the camera aspect and resets the shared GameManager count to 0. The
 * right and left coroutines each move main_car_obj by 10 units over 2 s and keep count between 0
 * and 7. During each move they animate sixteen tyre objects and disable both buttons, so neither
 * button can start a step while one is running. Each car method stores a car number in GameManager
 * and loads LoadingScene with a matching scene number.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;


public class scene1_Game2 : MonoBehaviour
{

    /// <summary>
    /// Both step coroutines read this car's position and tween it along x, so it must reference an
    /// object before either of them runs.
    /// </summary>
    public GameObject main_car_obj;
    // Use this for initialization
    void Start()
    {
        ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.TopCcenter);
        // 3 / 2f is float division and gives an aspect of 1.5; without the f suffix, integer
        // division would give 1.
        Camera.main.aspect = 3 / 2f;
        // count holds how many right steps the car stands from where this scene started. Resetting
        // it here keeps a value from earlier use out of this scene.
        GameManager.Instance.count = 0;
    }
    /// <summary>
    /// As an iterator, its body runs only when stepped, so it has an effect only when started as a
    /// coroutine. With count at 7 or more it just disables the right button; otherwise it runs one
    /// 2 s step to the right.
    /// </summary>
    IEnumerator Right_but_fun()
    {
        // Upper bound: from count 0, seven right steps bring count to 7 and the car 70 units right
        // of its start. An eighth press only disables righta, which stays off until a left step
        // re-enables it.
        if (GameManager.Instance.count >= 7)
        {
            GameObject.Find("righta").GetComponent<tk2dButton>().enabled = false;
        }
        else
        {
            GameObject.Find("click").GetComponent<AudioSource>().Play();
            GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
            // The tyre Animators run only during the move and are switched off after the wait,
            // which freezes each tyre in whatever pose its animation has reached.
            GameObject.Find("tyre1").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre11").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre2").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre22").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre3").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre33").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre4").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre44").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre5").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre55").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre6").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre66").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre7").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre77").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre8").GetComponent<Animator>().enabled = true;
            GameObject.Find("tyre88").GetComponent<Animator>().enabled = true;
            // count rises before the move starts, so it already reflects the target position while
            // the car is still travelling.
            GameManager.Instance.count += 1;
            // Both buttons stay off for the move's 2 s, so no new step can begin from a
            // half-finished position.
            GameObject.Find("left").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("righta").GetComponent<tk2dButton>().enabled = false;


            // The target is read from the car's current x at call time, so each step adds 10 to
            // wherever the car stands. With a time of 2, the move lasts exactly as long as the
            // wait below.
            iTween.MoveTo(main_car_obj.gameObject, iTween.Hash("x", main_car_obj.gameObject.transform.position.x + 10, "time", 2f, "easetype", iTween.EaseType.linear));

            yield return new WaitForSeconds(2);
            GameObject.Find("tyre1").GetComponent<Animator>().enabled = false;
            GameObject.Find("tyre11").GetComponent<Animator>().enabled = false;
            GameObject.Find("tyre2").GetComponent<Animator>().enabled = false;
            GameObject.Find("tyre22").GetComponent<Animator>().enabled = false;
            GameObject.Find("tyre3").GetComponent<Animator>().enabled = false;
            GameObject.Find("tyre33").GetComponent<Animator>().enabled = false;
            GameObject.Find("tyre4").GetComponent<Animator>().enabled = false;
            GameObject.Find("tyre44").GetComponent<Animator>().enabled = false;
            GameObject.Find("tyre5").GetComponent<Animator>().enabled = false;
            GameObject.Find("tyre55").GetComponent<Animator>().enabled = false;
            GameObject.Find("tyre6").GetComponent<Animator>().enabled = false;
            GameObject.Find("tyre66").GetComponent<Animator>().enabled = false;
            GameObject.Find("tyre7").GetComponent<Animator>().enabled = false;
            GameObject.Find("tyre77").GetComponent<Animator>().enabled = false;
            GameObject.Find("tyre8").GetComponent<Animator>().enabled = false;
            GameObject.Find("tyre88").GetComponent<Animator>().enabled = false;
            GameObject.Find("compSound").GetComponent<AudioSource>().Play();
            GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
            // The buttons come back only after the completion effects. righta is re-enabled here
            // even when count has just reached 7, and the next right press then disables it.
            GameObject.Find("left").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("righta").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Mirror of the right step with a lower bound: at count 0 or less, nothing happens at all, not
    /// even a sound, and the buttons are left as they are.
    /// </summary>
    IEnumerator Left_but_fun()
    {
        if (GameManager.Instance.count <= 0)
        {
           
        }
        else
        {
            GameObject.Find("clickb").GetComponent<AudioSource>().Play();
            GameObject.Find("Hit2").GetComponent<ParticleSystem>().Play();
            // Left steps spin the tyres with iTween rotations instead of their Animators. Each 360
            // turn on z runs at speed 600 on its own timing, and the Stop calls after the wait end
            // it whether or not it has finished.
            iTween.RotateBy(GameObject.Find("tyre1"), iTween.Hash("z", 360, "easetype", iTween.EaseType.linear, "speed", 600f));
            iTween.RotateBy(GameObject.Find("tyre11"), iTween.Hash("z", 360, "easetype", iTween.EaseType.linear, "speed", 600f));
            iTween.RotateBy(GameObject.Find("tyre2"), iTween.Hash("z", 360, "easetype", iTween.EaseType.linear, "speed", 600f));
            iTween.RotateBy(GameObject.Find("tyre22"), iTween.Hash("z", 360, "easetype", iTween.EaseType.linear, "speed", 600f));
            iTween.RotateBy(GameObject.Find("tyre3"), iTween.Hash("z", 360, "easetype", iTween.EaseType.linear, "speed", 600f));
            iTween.RotateBy(GameObject.Find("tyre33"), iTween.Hash("z", 360, "easetype", iTween.EaseType.linear, "speed", 600f));
            iTween.RotateBy(GameObject.Find("tyre4"), iTween.Hash("z", 360, "easetype", iTween.EaseType.linear, "speed", 600f));
            iTween.RotateBy(GameObject.Find("tyre44"), iTween.Hash("z", 360, "easetype", iTween.EaseType.linear, "speed", 600f));
            iTween.RotateBy(GameObject.Find("tyre5"), iTween.Hash("z", 360, "easetype", iTween.EaseType.linear, "speed", 600f));
            iTween.RotateBy(GameObject.Find("tyre55"), iTween.Hash("z", 360, "easetype", iTween.EaseType.linear, "speed", 600f));
            iTween.RotateBy(GameObject.Find("tyre6"), iTween.Hash("z", 360, "easetype", iTween.EaseType.linear, "speed", 600f));
            iTween.RotateBy(GameObject.Find("tyre66"), iTween.Hash("z", 360, "easetype", iTween.EaseType.linear, "speed", 600f));
            iTween.RotateBy(GameObject.Find("tyre7"), iTween.Hash("z", 360, "easetype", iTween.EaseType.linear, "speed", 600f));
            iTween.RotateBy(GameObject.Find("tyre77"), iTween.Hash("z", 360, "easetype", iTween.EaseType.linear, "speed", 600f));
            iTween.RotateBy(GameObject.Find("tyre8"), iTween.Hash("z", 360, "easetype", iTween.EaseType.linear, "speed", 600f));
            iTween.RotateBy(GameObject.Find("tyre88"), iTween.Hash("z", 360, "easetype", iTween.EaseType.linear, "speed", 600f));
            // From count 1, a left step brings count to 0, after which further left presses do
            // nothing.
            GameManager.Instance.count-= 1;

            GameObject.Find("left").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("righta").GetComponent<tk2dButton>().enabled = false;
            // Subtracts 10 from the car's current x over 2 s, which undoes one right step when the
            // car stands where that step left it.
            iTween.MoveTo(main_car_obj.gameObject, iTween.Hash("x", main_car_obj.gameObject.transform.position.x - 10, "time", 2f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(2);
            // iTween.Stop removes every iTween running on each tyre, which clears any rotation
            // still in progress.
            iTween.Stop(GameObject.Find("tyre1"));
            iTween.Stop(GameObject.Find("tyre11"));
            iTween.Stop(GameObject.Find("tyre2"));
            iTween.Stop(GameObject.Find("tyre22"));
            iTween.Stop(GameObject.Find("tyre3"));
            iTween.Stop(GameObject.Find("tyre33"));
            iTween.Stop(GameObject.Find("tyre4"));
            iTween.Stop(GameObject.Find("tyre44"));
            iTween.Stop(GameObject.Find("tyre5"));
            iTween.Stop(GameObject.Find("tyre55"));
            iTween.Stop(GameObject.Find("tyre6"));
            iTween.Stop(GameObject.Find("tyre66"));
            iTween.Stop(GameObject.Find("tyre7"));
            iTween.Stop(GameObject.Find("tyre77"));
            iTween.Stop(GameObject.Find("tyre8"));
            iTween.Stop(GameObject.Find("tyre88"));

            GameObject.Find("compSound").GetComponent<AudioSource>().Play();
            GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();

            GameObject.Find("left").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("righta").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// The car methods share one pattern: click sound and particles, then carCount set to the car
    /// number and SceneNumber set to that number plus 24, then a load of LoadingScene. For example,
    /// cara stores 1 and 25, and carh stores 8 and 32.
    /// </summary>
    void cara()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        GameManager.Instance.carCount = 1;
        // The static SceneNumber is set before the load, so it is already in place when
        // LoadingScene starts.
        LoadingScene.SceneNumber = 25;
        // Loading by name in the default single mode replaces this scene, and the objects found
        // above are unloaded with it.
        SceneManager.LoadScene("LoadingScene");
    }
    void carb()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        // Second car: carCount 2, scene 26.
        GameManager.Instance.carCount = 2;
        LoadingScene.SceneNumber = 26;
        SceneManager.LoadScene("LoadingScene");
    }
    void carc()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        // Third car: carCount 3, scene 27.
        GameManager.Instance.carCount = 3;
        LoadingScene.SceneNumber = 27;
        SceneManager.LoadScene("LoadingScene");
    }
    void card()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        // Fourth car: carCount 4, scene 28.
        GameManager.Instance.carCount = 4;
        LoadingScene.SceneNumber = 28;
        SceneManager.LoadScene("LoadingScene");
    }
    void care()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        // Fifth car: carCount 5, scene 29.
        GameManager.Instance.carCount = 5;
        LoadingScene.SceneNumber = 29;
        SceneManager.LoadScene("LoadingScene");
    }
    void carf()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        // Sixth car: carCount 6, scene 30.
        GameManager.Instance.carCount = 6;
        LoadingScene.SceneNumber = 30;
        SceneManager.LoadScene("LoadingScene");
    }
    void carg()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        // Seventh car: carCount 7, scene 31.
        GameManager.Instance.carCount = 7;
        LoadingScene.SceneNumber = 31;
        SceneManager.LoadScene("LoadingScene");
    }
    void carh()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        // Eighth car: carCount 8, scene 32, the last of the range that starts at 25.
        GameManager.Instance.carCount = 8;
        LoadingScene.SceneNumber = 32;
        SceneManager.LoadScene("LoadingScene");
    }

    // Update is called once per frame
    void Update()
    {

    }
}
