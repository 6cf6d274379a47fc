/*
 * Fills a colour layer a step at a time while a trigger keeps being entered, then ends the round.
 * Each time a collider named collider_one enters this object's trigger, the coroutine waits 0.1 s.
 * If this object's name matches one of six fill names, it then raises that colour layer's alpha by
 * 0.12. When the alpha reaches 1, it removes gun_drag from gun, swaps the spray sound for the
 * completion sound and particles, and turns off the fill collider. It then slides gun away and,
 * 2.5 s later, enables tyre_button. Every object it touches is looked up by name, so those names
 * must exist in the scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Attach this to an object named after one of the six fills; under any other name a trigger entry
/// only waits 0.1 s and changes nothing.
/// </summary>
public class one_collider : MonoBehaviour {


    // Use this for initialization
    void Start () {
	}
	
	/// <summary>
	/// Unity runs this trigger message as a coroutine, so each entry starts its own run. Entries
	/// closer together than the 0.1 s wait overlap, and each run adds its own 0.12 to the alpha.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider col)
    {
        // The alpha change and the name checks below happen 0.1 s after contact and read names and
        // colours as they are at that moment.
        yield return new WaitForSeconds(0.1f);
         // At most one of the six branches can match, because each tests this object's name
         // against a different value. After the matching branch and its waits finish, the
         // remaining tests still run but fail.
         if (gameObject.transform.name == "purple_f" && col.gameObject.transform.name == "collider_one") {
            Debug.Log("ho rha hai...");
            // RGB is forced to white and the old alpha is kept plus 0.12, so any tint on the layer
            // is replaced. Starting from alpha 0, eight entries give 0.96 and the ninth gives
            // 1.08, which passes the test below.
            GameObject.Find("purple_color_layer").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, GameObject.Find("purple_color_layer").GetComponent<SpriteRenderer>().color.a + 0.12f);
            // Completion runs on the entry that takes the alpha to 1 or above.
            if (GameObject.Find("purple_color_layer").GetComponent<SpriteRenderer>().color.a >= 1)
            {

                   // The gun_drag component is destroyed before the tween below moves gun, so that
                   // script no longer acts on gun during or after the move.
                   Destroy(GameObject.Find("gun").GetComponent<gun_drag>());
                GameObject.Find("spraysound").GetComponent<AudioSource>().Stop();
                GameObject.Find("csound").GetComponent<AudioSource>().Play();
                GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
                // Disabling the BoxCollider on the object found as purple_f stops that collider
                // from raising trigger events, so it cannot start this sequence again.
                GameObject.Find("purple_f").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("purple_p").GetComponent<ParticleSystem>().Stop();
                yield return new WaitForSeconds(0.5f);
                // Moves gun along its local x to 10 with linear easing at speed 7. Because a speed
                // is given rather than a time, iTween derives the duration from the distance left
                // to travel.
                iTween.MoveTo(GameObject.Find("gun"), iTween.Hash("x", 10f, "easetype", iTween.EaseType.linear, "speed", 7f, "islocal",true));
                // The Animator and tk2dButton on tyre_button stay off until 2 s after the gun
                // tween starts, which is 2.5 s after completion begins.
                yield return new WaitForSeconds(2);
                GameObject.Find("tyre_button").GetComponent<Animator>().enabled = true;
                GameObject.Find("tyre_button").GetComponent<tk2dButton>().enabled = true;
            }
        }
         // Same sequence as the purple branch, using red_color_layer, red_f and red_p.
         if (gameObject.transform.name == "red_f" && col.gameObject.transform.name == "collider_one")
        {
            Debug.Log("ho rha hai...");
            GameObject.Find("red_color_layer").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, GameObject.Find("red_color_layer").GetComponent<SpriteRenderer>().color.a + 0.12f);
            if (GameObject.Find("red_color_layer").GetComponent<SpriteRenderer>().color.a >= 1)
            {

                  Destroy(GameObject.Find("gun").GetComponent<gun_drag>());
                GameObject.Find("spraysound").GetComponent<AudioSource>().Stop();
                GameObject.Find("csound").GetComponent<AudioSource>().Play();
                GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("red_f").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("red_p").GetComponent<ParticleSystem>().Stop();
                yield return new WaitForSeconds(0.5f);
                iTween.MoveTo(GameObject.Find("gun"), iTween.Hash("x", 10f, "easetype", iTween.EaseType.linear, "speed", 7f, "islocal", true));
                yield return new WaitForSeconds(2);
                GameObject.Find("tyre_button").GetComponent<Animator>().enabled = true;
                GameObject.Find("tyre_button").GetComponent<tk2dButton>().enabled = true;
            }
        }
        // Same sequence as the purple branch, using yellow_color_layer, yellow_f and yellow_p.
        if (gameObject.transform.name == "yellow_f" && col.gameObject.transform.name == "collider_one")
        {
            Debug.Log("ho rha hai...");
            GameObject.Find("yellow_color_layer").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, GameObject.Find("yellow_color_layer").GetComponent<SpriteRenderer>().color.a + 0.12f);
            if (GameObject.Find("yellow_color_layer").GetComponent<SpriteRenderer>().color.a >= 1)
            {

                  Destroy(GameObject.Find("gun").GetComponent<gun_drag>());
                GameObject.Find("spraysound").GetComponent<AudioSource>().Stop();
                GameObject.Find("csound").GetComponent<AudioSource>().Play();
                GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("yellow_f").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("yellow_p").GetComponent<ParticleSystem>().Stop();
                yield return new WaitForSeconds(0.5f);
                iTween.MoveTo(GameObject.Find("gun"), iTween.Hash("x", 10f, "easetype", iTween.EaseType.linear, "speed", 7f, "islocal", true));
                yield return new WaitForSeconds(2);
                GameObject.Find("tyre_button").GetComponent<Animator>().enabled = true;
                GameObject.Find("tyre_button").GetComponent<tk2dButton>().enabled = true;
            }
        }

        // Same sequence as the purple branch, using blue_color_layer, blue_f and blue_p.
        if (gameObject.transform.name == "blue_f" && col.gameObject.transform.name == "collider_one")
        {
            Debug.Log("ho rha hai...");
            GameObject.Find("blue_color_layer").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, GameObject.Find("blue_color_layer").GetComponent<SpriteRenderer>().color.a + 0.12f);
            if (GameObject.Find("blue_color_layer").GetComponent<SpriteRenderer>().color.a >= 1)
            {

                Destroy(GameObject.Find("gun").GetComponent<gun_drag>());
                GameObject.Find("spraysound").GetComponent<AudioSource>().Stop();
                GameObject.Find("csound").GetComponent<AudioSource>().Play();
                GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("blue_f").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("blue_p").GetComponent<ParticleSystem>().Stop();
                yield return new WaitForSeconds(0.5f);
                iTween.MoveTo(GameObject.Find("gun"), iTween.Hash("x", 10f, "easetype", iTween.EaseType.linear, "speed", 7f, "islocal", true));
                yield return new WaitForSeconds(2);
                GameObject.Find("tyre_button").GetComponent<Animator>().enabled = true;
                GameObject.Find("tyre_button").GetComponent<tk2dButton>().enabled = true;
            }
        }
        // Green branch. Here spraysound stops before gun_drag is destroyed; both calls run in the
        // same frame, so the result matches the other branches.
        if (gameObject.transform.name == "green_f" && col.gameObject.transform.name == "collider_one")
        {
            Debug.Log("ho rha hai...");
            GameObject.Find("green_color_layer").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, GameObject.Find("green_color_layer").GetComponent<SpriteRenderer>().color.a + 0.12f);
            if (GameObject.Find("green_color_layer").GetComponent<SpriteRenderer>().color.a >= 1)
            {
                GameObject.Find("spraysound").GetComponent<AudioSource>().Stop();
                Destroy(GameObject.Find("gun").GetComponent<gun_drag>());
                
                GameObject.Find("csound").GetComponent<AudioSource>().Play();
                GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("green_f").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("green_p").GetComponent<ParticleSystem>().Stop();
                yield return new WaitForSeconds(0.5f);
                iTween.MoveTo(GameObject.Find("gun"), iTween.Hash("x", 10f, "easetype", iTween.EaseType.linear, "speed", 7f, "islocal", true));
                yield return new WaitForSeconds(2);
                GameObject.Find("tyre_button").GetComponent<Animator>().enabled = true;
                GameObject.Find("tyre_button").GetComponent<tk2dButton>().enabled = true;
            }
        }
        // Orange branch, ordered like green: spraysound stops before gun_drag is destroyed, in the
        // same frame.
        if (gameObject.transform.name == "orange_f" && col.gameObject.transform.name == "collider_one")
        {
            Debug.Log("ho rha hai...");
            GameObject.Find("orange_color_layer").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, GameObject.Find("orange_color_layer").GetComponent<SpriteRenderer>().color.a + 0.12f);
            if (GameObject.Find("orange_color_layer").GetComponent<SpriteRenderer>().color.a >= 1)
            {
                GameObject.Find("spraysound").GetComponent<AudioSource>().Stop();
                Destroy(GameObject.Find("gun").GetComponent<gun_drag>());
               
                GameObject.Find("csound").GetComponent<AudioSource>().Play();
                GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("orange_f").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("orange_p").GetComponent<ParticleSystem>().Stop();
                yield return new WaitForSeconds(0.5f);
                iTween.MoveTo(GameObject.Find("gun"), iTween.Hash("x", 10f, "easetype", iTween.EaseType.linear, "speed", 7f, "islocal", true));
                yield return new WaitForSeconds(2);
                GameObject.Find("tyre_button").GetComponent<Animator>().enabled = true;
                GameObject.Find("tyre_button").GetComponent<tk2dButton>().enabled = true;
            }
        }

    }
    
	// Update is called once per frame
	void Update () {
		
	}
}
