/*
 * Runs the washing stage's trigger responses, one coroutine per contact, and the name of the
 * object holding the script selects which branch acts. A sponge contact raises a bubble's alpha
 * and, once the bubble is opaque, counts it in GameManager.Instance.showerCount and turns its
 * collider off. When that shared count reaches 52, a single run guarded by used1 ends the
 * scrubbing and slides the sponge away. iTween then calls funcName, which turns the bubble
 * colliders back on and enables the shower button, so shower contacts can fade the bubbles and
 * count them again. A handle touching a drop hides ten drop sprites.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collider1 : MonoBehaviour
{
    void Start()
    {
       
    }

    /// <summary>
    /// Unity starts a separate run of this coroutine for each trigger contact, so several runs can
    /// be waiting at once, and all of them read and write the shared GameManager fields. Because of
    /// the 0.1 s wait, the checks see the state after the delay, not at the moment of contact.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider col)
    {
        yield return new WaitForSeconds(0.1f);

        if (gameObject.transform.name == "sponge" && col.gameObject.transform.tag == "bubbles")
        {
            Debug.Log("shower" + GameManager.Instance.showerCount);
            // Only alpha carries over, because RGB is reset to white. Each sponge contact adds
            // 0.12, so a bubble starting at alpha 0 is at 0.96 after eight contacts and at 1.08
            // after the ninth, which passes the check below.
            col.gameObject.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, col.gameObject.GetComponent<SpriteRenderer>().color.a + 0.12f);
            if (col.gameObject.GetComponent<SpriteRenderer>().color.a >= 1f && col.enabled)
            {
                GameManager.Instance.showerCount += 1;
                Debug.Log("shower 2" + GameManager.Instance.showerCount);
                // Disabling the collider stops further contacts with this bubble, and a contact still
                // pending finds it off, so each one adds to showerCount at most once in this stage.
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
            }
        }



        // The count is checked on every contact of every object carrying this script, not only the
        // sponge, so whichever coroutine first sees 52 or more runs the finish sequence.
        if (GameManager.Instance.showerCount >=52 && GameManager.Instance.used1==false)
        {
            Debug.Log("in11");
            // This is set before the waits below, so other coroutines that pass the count check
            // during those waits see true and skip the sequence.
            GameManager.Instance.used1 = true;
            


            yield return new WaitForSeconds(0.1f);
            // Removes the Drag_Game1 component from the sponge for the rest of the scene. The
            // sponge is looked up by name, so this works from whichever object's run reaches this
            // block.
            Destroy(GameObject.Find("sponge").GetComponent<Drag_Game1>());
            yield return new WaitForSeconds(0.2f);
            GameObject.Find("sponge").GetComponent<Animator>().enabled = false;
            GameObject.Find("rubing").GetComponent<AudioSource>().Stop();
            // Moves the sponge along local x to -8 at 4 units per second with linear easing. On
            // completion iTween sends funcName to this script's own object, so that object needs
            // this component for the call to arrive.
            iTween.MoveTo(GameObject.Find("sponge"), iTween.Hash("x", -8f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true, "OnComplete", "funcName", "OnCompleteTarget", this.gameObject));
            yield return new WaitForSeconds(1);
        }


        yield return new WaitForSeconds(0.1f);


        // Every contact reaches this point only after 0.2 s of waits above, or 1.5 s if it ran the
        // finish sequence. With the 0.5 s below, a shower contact therefore acts at least 0.7 s
        // after it began.
        if (gameObject.transform.name == "shower" && col.gameObject.transform.tag == "bubbles")
        {
            yield return new WaitForSeconds(0.5f);
            // Lowers alpha by 0.8, so a bubble left at 1.08 by the sponge drops to 0.28. The count
            // keeps rising past 52 here, and because used1 stays true the finish sequence does not
            // run again.
            col.gameObject.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, col.gameObject.GetComponent<SpriteRenderer>().color.a - 0.8f);
            if (col.gameObject.GetComponent<SpriteRenderer>().color.a <= 1f)
            {
                GameManager.Instance.showerCount += 1;
                Debug.Log("shower 2" + GameManager.Instance.showerCount);
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
            }
        }


        // Any contact with an object tagged dropss hides all ten drop sprites at once, after half
        // a second. The lookups use fixed names, so each of those objects must be active, or Find
        // returns null and the line throws.
        if (gameObject.transform.name == "wapper-handle" && col.gameObject.transform.tag == "dropss")
        {
            yield return new WaitForSeconds(0.5f);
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

  



    void Update()
    {

  

        
       


    }





    /// <summary>
    /// iTween calls this when the sponge finishes sliding away. It re-enables the BoxCollider on
    /// the 54 bubbles, soap-buble and soap-buble (1) through (53), which the sponge branch switched
    /// off as it counted them, so the shower branch can detect them again. It then turns on the
    /// shower button's tk2dButton and Animator.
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

        GameObject.Find("shower-btn").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("shower-btn").GetComponent<Animator>().enabled = true;

        


    }
}
