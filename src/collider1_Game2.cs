/*
 * Runs a washing mini-game from trigger contacts. The same script sits on several tools, and the
 * name of the object it is on picks which rule runs. Sponge contacts fade bubbles in and count
 * them in the shared GameManager.showerCount. Once 52 are counted, a one-time step guarded by
 * used1 takes the sponge away, and when its exit tween ends, funcName re-arms the bubble colliders
 * and the shower button. Shower contacts then fade bubbles back out and add to the same counter,
 * and wiper-handle contact with a drop hides the drop sprites.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class collider1_Game2 : MonoBehaviour {



    // Use this for initialization
    void Start () {
		
	}








    /// <summary>
    /// Unity runs a trigger handler declared as IEnumerator as a coroutine. The waits below delay
    /// this contact's handling without blocking the frame, and several contacts can be in progress
    /// at once.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider col)
    {
        // The delay is counted before any check, so a bubble touched again during this wait has
        // more than one pending coroutine; only one that finds its collider still on counts it.
        yield return new WaitForSeconds(0.1f);
        if (gameObject.transform.name == "sponge" && col.gameObject.transform.tag == "bubbles")
        {

            Debug.Log("shower" + GameManager.Instance.showerCount.ToString());
            // Each sponge pass adds 0.12 alpha and forces the color to white. Starting from 0, the
            // alpha is 0.96 after eight passes and 1.08 after the ninth, which is the pass where
            // the bubble first counts; Color does not clamp, so alpha can rise past 1.
            col.gameObject.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, col.gameObject.GetComponent<SpriteRenderer>().color.a + 0.12f);
            if (col.gameObject.GetComponent<SpriteRenderer>().color.a >= 1 && col.enabled)
            {
                GameManager.Instance.showerCount = GameManager.Instance.showerCount + 1;
                Debug.Log("shower 2" + GameManager.Instance.showerCount.ToString());
                // Disabling the collider stops further triggers from this bubble, so each bubble
                // is counted once in this stage. The col.enabled test above then skips coroutines
                // that were already waiting when it was switched off.
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
            }

        }
        // This test runs in every coroutine of every tool, not just the sponge's. used1 lets only
        // the first coroutine past 52 run the hand-off, and later ones skip it.
        if (GameManager.Instance.showerCount >= 52 && !GameManager.Instance.used1)
        {
            Debug.Log("in11");
            GameManager.Instance.used1 = true;
            yield return new WaitForSeconds(0.1f);
            // Removing the drag component first stops the player moving the sponge while it is
            // tweened away.
            Destroy(GameObject.Find("sponge").GetComponent<Drag_Game2>());
            yield return new WaitForSeconds(0.2f);
            GameObject.Find("sponge").GetComponent<Animator>().enabled = false;
            GameObject.Find("rubing").GetComponent<AudioSource>().Stop();
            // Slides the sponge to local x -8 at speed 4. When the tween ends, iTween calls
            // funcName on this object, which re-enables the bubble colliders for the shower stage.
            iTween.MoveTo(GameObject.Find("sponge"), iTween.Hash("x", -8f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true, "OnComplete", "funcName", "OnCompleteTarget", gameObject));
            yield return new WaitForSeconds(1f);
        }
        yield return new WaitForSeconds(0.1f);
        if (gameObject.transform.name == "shower" && col.gameObject.transform.tag == "bubbles")
        {


            yield return new WaitForSeconds(0.5f);
            // Each shower contact takes 0.8 from alpha. A bubble left at 1.08 by the sponge stage
            // drops to 0.28, which passes the <= 1 test, so it is counted and its collider
            // disabled on its first shower contact.
            col.gameObject.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, col.gameObject.GetComponent<SpriteRenderer>().color.a - .8f);
            if (col.gameObject.GetComponent<SpriteRenderer>().color.a <= 1)
            {
                // showerCount is not reset between stages in this script, so shower counts add on
                // top of the sponge total.
                GameManager.Instance.showerCount = GameManager.Instance.showerCount + 1;
                Debug.Log("shower 2" + GameManager.Instance.showerCount.ToString());
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
            }

        }

        if (gameObject.transform.name == "wapper-handle" && col.gameObject.transform.tag == "dropss")
        {
            yield return new WaitForSeconds(0.5f);
            // GameObject.Find only returns active objects, so each of the ten drops must be active
            // here or the call returns null and the line throws.
            GameObject.Find("drop (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("drop (2)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("drop (3)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("drop (4)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("drop (5)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("drop (6)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("drop (7)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("drop (8)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("drop (9)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("drop (10)").GetComponent<SpriteRenderer>().enabled = false;

        }
    }


    // Update is called once per frame
    void Update () {



     
       
	}
    /// <summary>
    /// Target of the sponge tween's OnComplete. It turns back on the colliders of "soap-buble"
    /// through "soap-buble (53)", 54 in all, then enables the shower button and its animation. Each
    /// name must match an active scene object, or Find returns null and the call throws.
    /// </summary>
    public void funcName()
    {
        GameObject.Find("soap-buble").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (1)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (2)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (3)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (4)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (5)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (6)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (7)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (8)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (9)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (10)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (11)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (12)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (13)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (14)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (15)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (16)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (17)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (18)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (19)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (20)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (21)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (22)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (23)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (24)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (25)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (26)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (27)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (28)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (29)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (30)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (31)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (32)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (33)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (34)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (35)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (36)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (37)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (38)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (39)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (40)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (41)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (42)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (43)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (44)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (45)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (46)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (47)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (48)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (49)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (50)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (51)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (52)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("soap-buble (53)").GetComponent<BoxCollider>().enabled = true;

        GameObject.Find("shower-btn").GetComponent<tk2dButton>().enabled =true;
        GameObject.Find("shower-btn").GetComponent<Animator>().enabled = true;
    }
   
}
