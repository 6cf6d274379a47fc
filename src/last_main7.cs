/*
 * Runs a timed reveal when its scene starts: it fixes the camera aspect, requests a top banner,
 * plays two sounds and enables sprites chosen by three counters on GameManager.Instance:
 * hooterCount, stickerCount and tyreCount. The chosen tyre pair then spins without end, car1
 * drives to a local x of 8, and home slides to a local y of -2.2. home1 plays feedback effects and
 * hands off to LoadingScene with SceneNumber 100. Every object is looked up by name, so each must
 * exist and be active with the requested component, or the call on the missing result throws.
 */
using System.Collections;
using UnityEngine;

public class last_main7 : MonoBehaviour {

    /// <summary>
    /// Start returns IEnumerator so Unity runs it as a coroutine, letting the WaitForSeconds yields
    /// below pause the sequence while frames keep rendering.
    /// </summary>
    IEnumerator Start() {

        // Forces a width-to-height ratio of 1.5, for example 900 by 600, whatever the screen's own
        // shape.
        Camera.main.aspect = 1.5f;
        ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.TopSmart);

        GameObject.Find("horn").GetComponent<AudioSource>().Play();
        GameObject.Find("ready").GetComponent<AudioSource>().Play();


        // hooterCount maps in reverse: 1 shows h5, 2 shows h4 and so on up to 5 showing h1; any
        // other value, including 0, enables no hooter sprite.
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

        // stickerCount is zero-based: 0 shows st1 through 4 showing st5, and values outside 0 to 4
        // enable none.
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
      

        // tyreCount 0 to 5 picks one pair, t1/t11 up to t6/t66; the pair is shown first and begins
        // spinning after one second. Any other value skips both the pair and that pause, so
        // everything after starts a second earlier.
        if (GameManager.Instance.tyreCount == 0)
        {
            GameObject.Find("t1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("t11").GetComponent<SpriteRenderer>().enabled = true;
            yield return new WaitForSeconds(1);
            // Linear easing with loop type loop makes the z rotation repeat without end; speed is
            // given instead of time, so each pass lasts as long as the amount divided by the
            // speed.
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






        // With tyreCount 0 to 5 the tyres start at 1 s, car1 starts at 2 s and home at 6 s; the
        // home move does not wait for car1 to arrive.
        yield return new WaitForSeconds(1);


        // islocal true makes the x of 8 a local position; because speed is set rather than time,
        // the travel time depends on the distance, e.g. from x 0 at speed 2 it takes about 4
        // seconds.
        iTween.MoveTo(GameObject.Find("car1"), iTween.Hash("x", 8f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));

        yield return new WaitForSeconds(4f);


        // Only y is targeted, so home keeps its x and z while moving at the same speed as car1.
        iTween.MoveTo(GameObject.Find("home"), iTween.Hash("y", -2.2f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));

       
    }

    /// <summary>
    /// Plays the click sound and Hit1 particles, then leaves the scene straight away, so these
    /// effects may be cut short by the load.
    /// </summary>
    void home1()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        // The static SceneNumber is set before LoadScene so the value 100 is already in place when
        // LoadingScene starts.
        LoadingScene.SceneNumber = 100;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
    }




    /// <summary>
    /// Empty; all behaviour in this class lives in the Start sequence and home1.
    /// </summary>
    void Update() { }

}
