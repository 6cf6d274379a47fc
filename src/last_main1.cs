/*
 * Plays the closing scene: it shows a banner, fixes the camera aspect, plays two sounds and shows
 * the sprites that match counts held in GameManager.Instance. hooterCount, stickerCount and
 * tyreCount each select one sprite or one pair of sprites, and the chosen tyre pair then keeps
 * turning. After that, car1 drives off and the home object slides to its place. home1 plays a
 * click and particles, then loads the scene named LoadingScene with SceneNumber set to 100.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using System.Collections;

public class last_main1 : MonoBehaviour
{
    /// <summary>
    /// Start runs as a coroutine, so the waits below pause it without blocking frames. For
    /// tyreCount 0 to 5, the car moves after 2 s and home after 6 s; for any other value no tyre is
    /// shown and those times become 1 s and 5 s.
    /// </summary>
    IEnumerator Start()
    {
        ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.TopSmart);
        // Setting Camera.aspect from script overrides the screen's own ratio until it is reset, so
        // the scene is framed as for a 3:2 screen.
        Camera.main.aspect = 1.5f;


        GameObject.Find("horn").GetComponent<AudioSource>().Play();

        GameObject.Find("ready").GetComponent<AudioSource>().Play();

        



        // The order is reversed: count 1 shows h5 and count 5 shows h1. Any other value, 0
        // included, leaves every h sprite hidden.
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


       


        // Here count 0 shows st1 and count 4 shows st5, one above the count. Values outside 0 to 4
        // show no sticker.
        if (GameManager.Instance.stickerCount == 0)
        {
            GameObject.Find("st1").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.stickerCount == 1)
        {
            GameObject.Find("st2").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.stickerCount == 2)
        {
            GameObject.Find("st3").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.stickerCount == 3)
        {
            GameObject.Find("st4").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.stickerCount == 4)
        {
            GameObject.Find("st5").GetComponent<SpriteRenderer>().enabled = true;
        }


       


        // Each tyre count shows a pair, tN and tNN, where N is one above the count; for example,
        // count 2 shows t3 and t33. The pair becomes visible first and starts turning a second
        // later.
        if (GameManager.Instance.tyreCount == 0)
        {
            GameObject.Find("t1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("t11").GetComponent<SpriteRenderer>().enabled = true;
            yield return new WaitForSeconds(1);
            // Repeats a 45 degree z turn at speed 150 with linear easing for as long as the tween
            // lives.
            iTween.RotateBy(GameObject.Find("t1"), iTween.Hash("z", 45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 150f));
            iTween.RotateBy(GameObject.Find("t11"), iTween.Hash("z", 45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 150f));
        }


        else  if (GameManager.Instance.tyreCount == 1)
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
        yield return new WaitForSeconds(1);
        // Drives car1 along local x to 8 at 2 units per second. The 4 s wait that follows is fixed
        // and not tied to when this move ends.
        iTween.MoveTo(GameObject.Find("car1"), iTween.Hash("x", 8f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
        yield return new WaitForSeconds(4);
        // Slides home to local y -2.2 at the same speed, as the last step of Start.
        iTween.MoveTo(GameObject.Find("home"), iTween.Hash("y", -2.2f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
    }

    /// <summary>
    /// Plays the click sound and the Hit1 particles, then stores 100 in the static
    /// LoadingScene.SceneNumber before loading the scene named LoadingScene, so the value is
    /// already set when that scene starts.
    /// </summary>
    void home1()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        LoadingScene.SceneNumber = 100;
        SceneManager.LoadScene("LoadingScene");
    }

  

    void Update()
    {




    }
}
