/*
 * Plays the same three-stage sequence as scan_collider on an object named collider1 (thermo, then
 * bp_machine, then check), differing only in the local positions where thermo, bp_machine and
 * check settle. Each stage locks input by hiding hand1 and disabling collider1 plus the entering
 * object's collider and Drag component, and the first two stages unlock it after bringing in the
 * next object. All lookups go through GameObject.Find, so each named object must exist and be
 * active when its line runs.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class scan_collider2 : MonoBehaviour
{
    /// <summary>
    /// Unity starts this as a coroutine on each trigger entry; the branches test different names,
    /// so at most one runs per call.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider col)
    {
        // Matches only when this component sits on collider1 and the entering object is thermo.
        if (transform.name == "collider1" && col.gameObject.transform.name == "thermo")
        {

            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
            col.gameObject.GetComponent<BoxCollider>().enabled = false;
            Destroy(col.gameObject.GetComponent<Drag>());
            // Keeps collider1 off for the whole stage so another object entering cannot start a
            // second sequence alongside this one.
            GameObject.Find("collider1").GetComponent<BoxCollider>().enabled = false;




            // Scale over 0.8 s and move over 1 s run together; the thermo ends at local (0.05,
            // -1.57) at 0.3 scale.
            iTween.ScaleTo(GameObject.Find("thermo"), iTween.Hash("x", 0.3f, "y", 0.3f, "easetype", iTween.EaseType.linear, "time", .8f, "islocal", true));

            iTween.MoveTo(
                GameObject.Find("thermo"),
                iTween.Hash("x", 0.05f, "y", -1.57f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
            GameObject.Find("thermosound").GetComponent<AudioSource>().Play();

            // The 5.1 s wait spans the 1 s move and about 4 s of thermosound.
            yield return new WaitForSeconds(5.1f);
            GameObject.Find("thermosound").GetComponent<AudioSource>().Stop();
            GameObject.Find("stars").GetComponent<AudioSource>().Play();

            GameObject.Find("comp").GetComponent<ParticleSystem>().Play();
            // Local x 18 is the exit point used for all three objects; the 1 s wait matches the
            // elastic tween so the face swap follows its exit.
            iTween.MoveTo(
               GameObject.Find("thermo"),
               iTween.Hash("x", 18f, "y", -1.952f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));

            yield return new WaitForSeconds(1f);
            GameObject.Find("sad").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sadeyes").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("eyebrow").GetComponent<SpriteRenderer>().enabled = false;

            // The smileeyebrow Animator is enabled only with its sprite, so its animation starts
            // at the swap.
            GameObject.Find("smile").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("smileballs").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("smileeyebrow").GetComponent<SpriteRenderer>().enabled = true;


            GameObject.Find("smileeyebrow").GetComponent<Animator>().enabled = true;



            GameObject.Find("smilelenz").GetComponent<SpriteRenderer>().enabled = true;
            // bp_machine enters at local (-2.5, -0.49) and collider1 is re-enabled in the same
            // frame, so the second stage can start even while that 1 s tween is running.
            iTween.MoveTo(
              GameObject.Find("bp_machine"),
              iTween.Hash("x", -2.5f, "y", -0.49f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
            GameObject.Find("collider1").GetComponent<BoxCollider>().enabled = true;


            yield return new WaitForSeconds(1.2f);
            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (transform.name == "collider1" && col.gameObject.transform.name == "bp_machine")
        {

            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
            col.gameObject.GetComponent<BoxCollider>().enabled = false;
            Destroy(col.gameObject.GetComponent<Drag>());
            GameObject.Find("collider1").GetComponent<BoxCollider>().enabled = false;

            // bp_machine docks at local (0.92, -0.67); the 1.2 s wait lets the 1 s move finish
            // before bpsound and the pump Animator start.
            iTween.MoveTo(
               GameObject.Find("bp_machine"),
               iTween.Hash("x", 0.92f, "y", -0.67f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));


            yield return new WaitForSeconds(1.2f);
            GameObject.Find("bpsound").GetComponent<AudioSource>().Play();
            GameObject.Find("pump").GetComponent<Animator>().enabled = true;

            yield return new WaitForSeconds(1.2f);

            // Each 0.8 s needle turn (to 46, 13, then -16 degrees) finishes inside the 1.2 s wait
            // that follows, and p2, p3 and p4 appear one per turn.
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
            // Replaces the smile set with the happy set and disables the smileeyebrow Animator
            // along with its sprite.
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

            // check enters at local (-2.58, -0.56) and collider1 is re-enabled, opening the last
            // stage.
            iTween.MoveTo(
                 GameObject.Find("check"),
                 iTween.Hash("x", -2.58f, "y", -0.56f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));

            GameObject.Find("collider1").GetComponent<BoxCollider>().enabled = true;
            yield return new WaitForSeconds(1.2f);
            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
        }
        // Last stage; collider1 is disabled and never re-enabled here.
        if (transform.name == "collider1" && col.gameObject.transform.name == "check")
        {

            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
            col.gameObject.GetComponent<BoxCollider>().enabled = false;
            Destroy(col.gameObject.GetComponent<Drag>());
            GameObject.Find("collider1").GetComponent<BoxCollider>().enabled = false;
            // check docks at local (-0.01, -1.24) before checksound and the dil sprite start.
            iTween.MoveTo(
                   GameObject.Find("check"),

                   iTween.Hash("x", -0.01f, "y", -1.24f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
            yield return new WaitForSeconds(1.2f);
            GameObject.Find("checksound").GetComponent<AudioSource>().Play();
            GameObject.Find("dil").GetComponent<SpriteRenderer>().enabled = true;
            // dil shows for 3.2 s, part turns to local z -24 over 0.5 s, and the 2 s wait lets
            // that turn end before dil hides.
            yield return new WaitForSeconds(3.2f);

            iTween.RotateTo(GameObject.Find("part"), iTween.Hash("z", -24f, "easetype", iTween.EaseType.linear, "time", .5f, "islocal", true));
            yield return new WaitForSeconds(2f);

            GameObject.Find("dil").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("checksound").GetComponent<AudioSource>().Stop();

            GameObject.Find("stars").GetComponent<AudioSource>().Play();
            GameObject.Find("comp").GetComponent<ParticleSystem>().Play();
            // With only x given, check exits to local x 18 and keeps its y.
            iTween.MoveTo(
                 GameObject.Find("check"),
                 iTween.Hash("x", 18f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
            yield return new WaitForSeconds(1.2f);
            // hand2 and the green tk2dButton take over from hand1, which this stage leaves hidden.
            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("button_green").GetComponent<tk2dButton>().enabled = true;

        }
    }
}
