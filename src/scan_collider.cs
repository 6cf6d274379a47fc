/*
 * Runs a three-stage sequence when dragged objects reach the object named "collider1": thermo
 * first, then bp_machine, then check, each played as a coroutine of sounds, iTween tweens and
 * sprite toggles. Each of the first two stages ends by moving the next object into place and
 * re-enabling collider1, so the stages can only run in that order. Every object is found by name
 * with GameObject.Find, which returns null for missing or inactive objects, so each name used here
 * must exist and be active or the following GetComponent call throws.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class scan_collider : MonoBehaviour
{
    /// <summary>
    /// Unity runs an IEnumerator OnTriggerEnter as a coroutine, so each yield pauses only this
    /// sequence. The branches test different names, so at most one runs per trigger.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider col)
    {
        // Both names are checked, so the component does nothing on any object not named collider1.
        if (transform.name == "collider1" && col.gameObject.transform.name == "thermo")
        {

            // Locks input for the stage: the hint is hidden, the thermo loses its collider and
            // Drag component, and collider1 is switched off so no second trigger can start an
            // overlapping sequence until this stage turns it back on.
            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
            col.gameObject.GetComponent<BoxCollider>().enabled = false;
            Destroy(col.gameObject.GetComponent<Drag>());
            GameObject.Find("collider1").GetComponent<BoxCollider>().enabled = false;




            // Scale (0.8 s) and move (1 s) run together in local space, so the thermo settles at
            // local (-0.908, -1.952) at 0.3 scale.
            iTween.ScaleTo(GameObject.Find("thermo"), iTween.Hash("x", 0.3f, "y", 0.3f, "easetype", iTween.EaseType.linear, "time", .8f, "islocal", true));

            iTween.MoveTo(
                GameObject.Find("thermo"),
                iTween.Hash("x", -0.908f, "y", -1.952f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
            GameObject.Find("thermosound").GetComponent<AudioSource>().Play();

            // 5.1 s covers the 1 s move plus about 4 s of thermosound before it is stopped.
            yield return new WaitForSeconds(5.1f);
            GameObject.Find("thermosound").GetComponent<AudioSource>().Stop();
            GameObject.Find("stars").GetComponent<AudioSource>().Play();

            GameObject.Find("comp").GetComponent<ParticleSystem>().Play();
            // Sends the thermo to local x 18, the exit point used for all three objects; the 1 s
            // wait matches the tween time, so the face changes only after it has gone.
            iTween.MoveTo(
               GameObject.Find("thermo"),
               iTween.Hash("x", 18f, "y", -1.952f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));

            yield return new WaitForSeconds(1f);
            // Swaps the sad face set for the smile set; the Animator on smileeyebrow is enabled
            // only now, so its animation starts with the swap.
            GameObject.Find("sad").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sadeyes").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("eyebrow").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("smile").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("smileballs").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("smileeyebrow").GetComponent<SpriteRenderer>().enabled = true;


            GameObject.Find("smileeyebrow").GetComponent<Animator>().enabled = true;



            GameObject.Find("smilelenz").GetComponent<SpriteRenderer>().enabled = true;
            // Brings bp_machine to local (-2.5, -0.49) and re-enables collider1 in the same frame,
            // opening the second stage; hand1 returns 1.2 s later, after the 1 s move ends.
            iTween.MoveTo(
              GameObject.Find("bp_machine"),
              iTween.Hash("x", -2.5f, "y", -0.49f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
            GameObject.Find("collider1").GetComponent<BoxCollider>().enabled = true;


            yield return new WaitForSeconds(1.2f);
            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Reachable only once the thermo stage has brought bp_machine in and re-enabled collider1;
        // it starts with the same input lock.
        if (transform.name == "collider1" && col.gameObject.transform.name == "bp_machine")
        {

            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
            col.gameObject.GetComponent<BoxCollider>().enabled = false;
            Destroy(col.gameObject.GetComponent<Drag>());
            GameObject.Find("collider1").GetComponent<BoxCollider>().enabled = false;

            iTween.MoveTo(
               GameObject.Find("bp_machine"),
               iTween.Hash("x", 0.51f, "y", -1.05f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));


            // Each 1.2 s wait outlasts the 1 s move or 0.8 s needle turn before it, so every tween
            // finishes before the next step begins.
            yield return new WaitForSeconds(1.2f);
            GameObject.Find("bpsound").GetComponent<AudioSource>().Play();
            GameObject.Find("pump").GetComponent<Animator>().enabled = true;

            yield return new WaitForSeconds(1.2f);

            // The needle steps through local z 46, 13 and -16 degrees while p2, p3 and p4 appear
            // one per step; nothing here hides them again.
            iTween.RotateTo(GameObject.Find("needle"), iTween.Hash("z", 46f, "easetype", iTween.EaseType.linear, "time", .8f, "islocal", true));
            GameObject.Find("p2").GetComponent<SpriteRenderer>().enabled = true;
            yield return new WaitForSeconds(1.2f);
            iTween.RotateTo(GameObject.Find("needle"), iTween.Hash("z", 13f, "easetype", iTween.EaseType.linear, "time", .8f, "islocal", true));
            GameObject.Find("p3").GetComponent<SpriteRenderer>().enabled = true;
            yield return new WaitForSeconds(1.2f);
            iTween.RotateTo(GameObject.Find("needle"), iTween.Hash("z", -16f, "easetype", iTween.EaseType.linear, "time", .8f, "islocal", true));
            GameObject.Find("p4").GetComponent<SpriteRenderer>().enabled = true;
            yield return new WaitForSeconds(1.2f);
            GameObject.Find("bpsound").GetComponent<AudioSource>().Stop();
            iTween.MoveTo(
              GameObject.Find("bp_machine"),
              iTween.Hash("x", 18f, "y", -1.952f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
            yield return new WaitForSeconds(1.2f);
            // Swaps the smile set for the happy set; the smileeyebrow Animator is disabled
            // together with its sprite.
            GameObject.Find("smile").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("smileballs").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("smileeyebrow").GetComponent<SpriteRenderer>().enabled = false;


            GameObject.Find("smileeyebrow").GetComponent<Animator>().enabled = false;



            GameObject.Find("smilelenz").GetComponent<SpriteRenderer>().enabled = false;


            GameObject.Find("happy").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("happyeyes").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("happyeyebrow").GetComponent<SpriteRenderer>().enabled = true;


            GameObject.Find("happyeyebrow").GetComponent<Animator>().enabled = true;



            GameObject.Find("stars").GetComponent<AudioSource>().Play();
            GameObject.Find("comp").GetComponent<ParticleSystem>().Play();

            // Brings check to local (-2.58, -0.56) and re-enables collider1, opening the third
            // stage.
            iTween.MoveTo(
                 GameObject.Find("check"),
                 iTween.Hash("x", -2.58f, "y", -0.56f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));

            GameObject.Find("collider1").GetComponent<BoxCollider>().enabled = true;
            yield return new WaitForSeconds(1.2f);
            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Final stage; unlike the others it never re-enables collider1, so collider1 stays off
        // after it.
        if (transform.name == "collider1" && col.gameObject.transform.name == "check")
        {

            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
            col.gameObject.GetComponent<BoxCollider>().enabled = false;
            Destroy(col.gameObject.GetComponent<Drag>());
            GameObject.Find("collider1").GetComponent<BoxCollider>().enabled = false;
            iTween.MoveTo(
                   GameObject.Find("check"),

                   iTween.Hash("x", -1.07f, "y", -1.39f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
            yield return new WaitForSeconds(1.2f);
            GameObject.Find("checksound").GetComponent<AudioSource>().Play();
            GameObject.Find("dil").GetComponent<SpriteRenderer>().enabled = true;
            // dil stays shown for 3.2 s, then part turns to local z -24 over 0.5 s, and the 2 s
            // wait lets that finish before dil is hidden and checksound stopped.
            yield return new WaitForSeconds(3.2f);

            iTween.RotateTo(GameObject.Find("part"), iTween.Hash("z", -24f, "easetype", iTween.EaseType.linear, "time", .5f, "islocal", true));
            yield return new WaitForSeconds(2f);

            GameObject.Find("dil").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("checksound").GetComponent<AudioSource>().Stop();

            GameObject.Find("stars").GetComponent<AudioSource>().Play();
            GameObject.Find("comp").GetComponent<ParticleSystem>().Play();
            // Only x is given, so check leaves along x to 18 and keeps its current y.
            iTween.MoveTo(
                 GameObject.Find("check"),
                 iTween.Hash("x", 18f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
            yield return new WaitForSeconds(1.2f);
            // Ends by showing hand2 and enabling the tk2dButton on button_green instead of
            // restoring hand1.
            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("button_green").GetComponent<tk2dButton>().enabled = true;

        }
    }
}
