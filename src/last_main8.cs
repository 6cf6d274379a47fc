/*
 * Plays a timed scene intro: after fixing the camera aspect, showing a top banner and playing two
 * sounds, it enables the hooter, sticker and tyre sprites picked by counters on
 * GameManager.Instance. The picked tyre pair starts an endless spin, car1 drives to local x 8, and
 * home slides to local y -2.2. home1 gives click and particle feedback, then sends the game to
 * LoadingScene with SceneNumber 100. Objects are found by name, so each must be present and active
 * with the component asked for, or the call on the null result throws.
 */
using System.Collections;
using UnityEngine;

public class last_main8 : MonoBehaviour {

    /// <summary>
    /// As an IEnumerator, Start runs as a coroutine, so each WaitForSeconds yield delays the later
    /// steps without freezing the game.
    /// </summary>
    IEnumerator Start() {

        // Sets a 1.5 width-to-height ratio, e.g. 1200 by 800, independent of the device screen.
        Camera.main.aspect = 1.5f;
        ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.TopSmart);

        GameObject.Find("horn").GetComponent<AudioSource>().Play();
        GameObject.Find("ready").GetComponent<AudioSource>().Play();


        // Reverse mapping: hooterCount 1 enables h5 and 5 enables h1; a value of 0 or above 5
        // enables none.
        if (GameManager.Instance.hooterCount == 1)
        {
            GameObject.Find("h5").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.hooterCount == 2)
        {
            GameObject.Find("h4").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.hooterCount == 3)
        {
            GameObject.Find("h3").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.hooterCount == 4)
        {
            GameObject.Find("h2").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.hooterCount == 5)
        {
            GameObject.Find("h1").GetComponent<SpriteRenderer>().enabled = true;
        }

        // stickerCount counts from zero, so 0 enables st1 and 4 enables st5; other values enable
        // nothing.
        if (GameManager.Instance.stickerCount == 0)
            GameObject.Find("st1").GetComponent<SpriteRenderer>().enabled = true;
        else if (GameManager.Instance.stickerCount == 1)
            GameObject.Find("st2").GetComponent<SpriteRenderer>().enabled = true;
        else if (GameManager.Instance.stickerCount == 2)
            GameObject.Find("st3").GetComponent<SpriteRenderer>().enabled = true;
        else if (GameManager.Instance.stickerCount == 3)
            GameObject.Find("st4").GetComponent<SpriteRenderer>().enabled = true;
        else if (GameManager.Instance.stickerCount == 4)
            GameObject.Find("st5").GetComponent<SpriteRenderer>().enabled = true;


        // For tyreCount 0 to 5 one pair is shown at once and set spinning after a one-second
        // pause; for any other value no pair appears and that pause is skipped, moving the later
        // steps a second earlier.
        if (GameManager.Instance.tyreCount == 0)
        {
            GameObject.Find("t1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("t11").GetComponent<SpriteRenderer>().enabled = true;
            yield return new WaitForSeconds(1);
            // The z spin uses linear easing and loop type loop, so it repeats indefinitely; with
            // speed in place of time, each pass takes the amount divided by the speed.
            iTween.RotateBy(GameObject.Find("t1"), iTween.Hash("z", 45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 150f));
            iTween.RotateBy(GameObject.Find("t11"), iTween.Hash("z", 45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 150f));
        }
        else if (GameManager.Instance.tyreCount == 1)
        {
            GameObject.Find("t22").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("t2").GetComponent<SpriteRenderer>().enabled = true;
            yield return new WaitForSeconds(1);
            iTween.RotateBy(GameObject.Find("t2"), iTween.Hash("z", 45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 150f));
            iTween.RotateBy(GameObject.Find("t22"), iTween.Hash("z", 45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 150f));
        }
        else if (GameManager.Instance.tyreCount == 2)
        {
            GameObject.Find("t3").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("t33").GetComponent<SpriteRenderer>().enabled = true;
            yield return new WaitForSeconds(1);
            iTween.RotateBy(GameObject.Find("t3"), iTween.Hash("z", 45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 150f));
            iTween.RotateBy(GameObject.Find("t33"), iTween.Hash("z", 45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 150f));
        }
        else if (GameManager.Instance.tyreCount == 3)
        {
            GameObject.Find("t4").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("t44").GetComponent<SpriteRenderer>().enabled = true;
            yield return new WaitForSeconds(1);
            iTween.RotateBy(GameObject.Find("t4"), iTween.Hash("z", 45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 150f));
            iTween.RotateBy(GameObject.Find("t44"), iTween.Hash("z", 45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 150f));
        }
        else if (GameManager.Instance.tyreCount == 4)
        {
            GameObject.Find("t5").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("t55").GetComponent<SpriteRenderer>().enabled = true;
            yield return new WaitForSeconds(1);
            iTween.RotateBy(GameObject.Find("t5"), iTween.Hash("z", 45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 150f));
            iTween.RotateBy(GameObject.Find("t55"), iTween.Hash("z", 45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 150f));
        }
        else if (GameManager.Instance.tyreCount == 5)
        {
            GameObject.Find("t6").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("t66").GetComponent<SpriteRenderer>().enabled = true;
            yield return new WaitForSeconds(1);
            iTween.RotateBy(GameObject.Find("t6"), iTween.Hash("z", 45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 150f));
            iTween.RotateBy(GameObject.Find("t66"), iTween.Hash("z", 45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 150f));
        }






        // Timing for a tyreCount of 0 to 5: tyres spin from 1 s, car1 moves from 2 s, home from 6
        // s, each move starting on the clock rather than after the previous one finishes.
        yield return new WaitForSeconds(1);


        // The target x of 8 is local because islocal is true; speed 2 means a car starting at
        // local x 0 needs about 4 seconds.
        iTween.MoveTo(GameObject.Find("car1"), iTween.Hash("x", 8f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));

        yield return new WaitForSeconds(4f);


        // Only y is given, so home keeps its current x and z and travels at speed 2.
        iTween.MoveTo(GameObject.Find("home"), iTween.Hash("y", -2.2f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));


    }

    /// <summary>
    /// Triggers the click sound and Hit1 particles and then loads another scene immediately, which
    /// can cut those effects short.
    /// </summary>
    void home1()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        // Assigned before LoadScene so LoadingScene finds SceneNumber already set to 100 when it
        // starts.
        LoadingScene.SceneNumber = 100;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
    }




    /// <summary>
    /// Does nothing each frame; the scene's behaviour is the Start coroutine and home1.
    /// </summary>
    void Update() { }

}
