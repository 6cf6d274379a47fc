/*
 * Sequences a scene opening: it sets the camera aspect, asks for a top banner, plays two sounds
 * and enables sprites picked by hooterCount, stickerCount and tyreCount from GameManager.Instance.
 * The selected tyre pair spins endlessly, car1 drives to local x 8, and home slides to local y
 * -2.2. home1 plays a click and particles, then moves to LoadingScene with SceneNumber 100.
 * Because objects are fetched by name, each named object must be active and carry the component
 * requested, otherwise the call on the null result throws.
 */
using System.Collections;
using UnityEngine;

public class last_main9 : MonoBehaviour {

    /// <summary>
    /// Returning IEnumerator makes Start a coroutine, so the WaitForSeconds yields pause the
    /// sequence while the game keeps updating.
    /// </summary>
    IEnumerator Start() {

        // Locks the aspect to 1.5, e.g. 1500 by 1000, whatever the display's native shape.
        Camera.main.aspect = 1.5f;
        ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.TopSmart);

        GameObject.Find("horn").GetComponent<AudioSource>().Play();
        GameObject.Find("ready").GetComponent<AudioSource>().Play();


        // The hooter index runs backwards: a count of 1 enables h5 and a count of 5 enables h1; 0
        // or anything above 5 shows none.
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

        // Zero-based: stickerCount 0 enables st1 up to 4 enabling st5; out-of-range values enable
        // no sticker.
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


        // tyreCount 0 to 5 shows one pair immediately and starts its spin one second later; any
        // other value shows no pair and skips that second, so the car and home start earlier.
        if (GameManager.Instance.tyreCount == 0)
        {
            GameObject.Find("t1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("t11").GetComponent<SpriteRenderer>().enabled = true;
            yield return new WaitForSeconds(1);
            // Linear easing with loop type loop keeps the z rotation repeating forever; speed
            // replaces time, so a pass lasts the amount divided by the speed.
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






        // For tyreCount 0 to 5 the order is tyres at 1 s, car1 at 2 s and home at 6 s, timed by
        // the clock rather than by the car arriving.
        yield return new WaitForSeconds(1);


        // islocal true makes x 8 a local target; at speed 2 a car starting at local x 0 arrives
        // after about 4 seconds.
        iTween.MoveTo(GameObject.Find("car1"), iTween.Hash("x", 8f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));

        yield return new WaitForSeconds(4f);


        // Targets y alone, leaving home's x and z unchanged, at the same speed of 2.
        iTween.MoveTo(GameObject.Find("home"), iTween.Hash("y", -2.2f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));


    }

    /// <summary>
    /// Starts the click sound and Hit1 particles and then changes scene at once, which may stop
    /// them early.
    /// </summary>
    void home1()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        // Set ahead of LoadScene so SceneNumber already holds 100 when LoadingScene starts.
        LoadingScene.SceneNumber = 100;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
    }




    /// <summary>
    /// Empty; no work is done per frame in this class.
    /// </summary>
    void Update() { }

}
