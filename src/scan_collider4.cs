/*
 * Plays a drag-and-drop examination sequence in three stages, started by trigger entry on the
 * object that carries this script. The handler is a coroutine, so each stage animates and waits in
 * place and can only be triggered in the order thermo, bp_machine, check, because each stage moves
 * the next item into reach. During a stage, the collider1 trigger and the dropped item's dragging
 * are switched off. They come back only when the stage ends.
 */
using UnityEngine;
using System.Collections;

public class scan_collider4 : MonoBehaviour
{
	/// <summary>
	/// Any object entering the trigger starts this coroutine, but only objects named thermo,
	/// bp_machine or check, entering an object named collider1, cause any effect.
	/// </summary>
	IEnumerator OnTriggerEnter (Collider col)
	{
		if (gameObject.transform.name == "collider1" && col.gameObject.transform.name == "thermo") {
			// GameObject.Find only returns active objects, so each named object must be active in
			// the scene or the GetComponent call on its result throws.
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
			col.gameObject.GetComponent <BoxCollider>().enabled = false;
			// Removing Drag and the item's collider keeps the item from being moved again or
			// re-entering the trigger.
			Destroy (col.gameObject.GetComponent<Drag> ());
			GameObject.Find ("collider1").GetComponent <BoxCollider>().enabled = false;
			// Places thermo at local (-0.72, -1.66) over 0.8 s while it shrinks to 0.3 scale over
			// 1 s.
			iTween.MoveTo (GameObject.Find ("thermo"), iTween.Hash ("x", -0.72f, "y", -1.66f, "easetype", iTween.EaseType.linear, "time", 0.8f, "islocal", true));
			iTween.ScaleTo (GameObject.Find ("thermo"), iTween.Hash ("x", 0.3f, "y", 0.3f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
			GameObject.Find ("thermosound").GetComponent <AudioSource> ().Play ();
			yield return new WaitForSeconds (5.1f);
			GameObject.Find ("thermosound").GetComponent <AudioSource> ().Stop ();
			GameObject.Find ("stars").GetComponent <AudioSource> ().Play ();
			GameObject.Find ("comp").GetComponent <ParticleSystem>().Play ();
			iTween.MoveTo (GameObject.Find ("thermo"), iTween.Hash ("x", 18f, "y", -1.952f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
			yield return new WaitForSeconds(1f);
			// Switches the face from the sad sprites to the smile set and starts the smile eyebrow
			// animation.
			GameObject.Find ("sad").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("sadeyes").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("eyebrow").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("smile").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("smileballs").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("smileeyebrow").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("smileeyebrow").GetComponent<Animator>().enabled = true;
			GameObject.Find ("smilelenz").GetComponent<SpriteRenderer>().enabled = true;
			iTween.MoveTo (GameObject.Find ("bp_machine"), iTween.Hash ("x", -2.5f, "y", -0.49f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
			// collider1 is re-enabled before hand1 returns, so a drop during the final 1.2 s still
			// starts the next stage.
			GameObject.Find ("collider1").GetComponent <BoxCollider>().enabled = true;
			yield return new WaitForSeconds (1.2f);
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = true;
		}

		if (gameObject.transform.name == "collider1" && col.gameObject.transform.name == "bp_machine") {
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
			col.gameObject.GetComponent <BoxCollider>().enabled = false;
			Destroy (col.gameObject.GetComponent<Drag> ());
			GameObject.Find ("collider1").GetComponent <BoxCollider>().enabled = false;
			iTween.MoveTo (GameObject.Find ("bp_machine"), iTween.Hash ("x", 0.68f, "y", -0.93f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
			yield return new WaitForSeconds(1.2f);
			GameObject.Find ("bpsound").GetComponent <AudioSource> ().Play ();
			GameObject.Find ("pump").GetComponent <Animator> ().enabled = true;
			yield return new WaitForSeconds(1.2f);
			// The 0.8 s needle rotations inside 1.2 s waits step the needle to 46, 13 and -16
			// degrees, and each step reveals one of p2, p3 and p4.
			iTween.RotateTo (GameObject.Find ("needle"), iTween.Hash ("z", 46f, "easetype", iTween.EaseType.linear, "time", 0.8f, "islocal", true));
			GameObject.Find ("p2").GetComponent<SpriteRenderer>().enabled = true;
			yield return new WaitForSeconds(1.2f);
			iTween.RotateTo (GameObject.Find ("needle"), iTween.Hash ("z", 13f, "easetype", iTween.EaseType.linear, "time", 0.8f, "islocal", true));
			GameObject.Find ("p3").GetComponent<SpriteRenderer>().enabled = true;
			yield return new WaitForSeconds(1.2f);
			iTween.RotateTo (GameObject.Find ("needle"), iTween.Hash ("z", -16f, "easetype", iTween.EaseType.linear, "time", 0.8f, "islocal", true));
			GameObject.Find ("p4").GetComponent<SpriteRenderer>().enabled = true;
			yield return new WaitForSeconds(1.2f);
			GameObject.Find ("bpsound").GetComponent <AudioSource> ().Stop ();
			iTween.MoveTo (GameObject.Find ("bp_machine"), iTween.Hash ("x", 18f, "y", -1.952f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
			yield return new WaitForSeconds(1.2f);
			// Swaps the smile set for the happy set and plays the stars sound and comp particles
			// as the stage-complete cue.
			GameObject.Find ("smile").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("smileballs").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("smileeyebrow").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("smileeyebrow").GetComponent<Animator>().enabled = false;
			GameObject.Find ("smilelenz").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("happy").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("happyeyes").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("happyeyebrow").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("happyeyebrow").GetComponent<Animator>().enabled = true;
			GameObject.Find ("stars").GetComponent <AudioSource> ().Play ();
			GameObject.Find ("comp").GetComponent <ParticleSystem>().Play ();
			// Brings check into place for the last stage; this stage has seven 1.2 s waits, 8.4 s
			// in total.
			iTween.MoveTo (GameObject.Find ("check"), iTween.Hash ("x", -2.58f, "y", -0.56f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
			GameObject.Find ("collider1").GetComponent <BoxCollider>().enabled = true;
			yield return new WaitForSeconds (1.2f);
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = true;
		}
		if (gameObject.transform.name == "collider1" && col.gameObject.transform.name == "check") {
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
			col.gameObject.GetComponent <BoxCollider>().enabled = false;
			Destroy (col.gameObject.GetComponent<Drag> ());
			GameObject.Find ("collider1").GetComponent <BoxCollider>().enabled = false;
			// Places check at local (-1.47, -0.44) for the final stage.
			iTween.MoveTo (GameObject.Find ("check"), iTween.Hash ("x", -1.47f, "y", -0.44f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
			yield return new WaitForSeconds(1.2f);
			GameObject.Find ("checksound").GetComponent <AudioSource> ().Play ();
			GameObject.Find ("dil").GetComponent<SpriteRenderer>().enabled = true;
			// dil stays visible for 3.2 s, then part rotates to -24 degrees in 0.5 s during the
			// next 2 s wait.
			yield return new WaitForSeconds (3.2f);
			iTween.RotateTo (GameObject.Find ("part"), iTween.Hash ("z", -24f, "easetype", iTween.EaseType.linear, "time", 0.5f, "islocal", true));
			yield return new WaitForSeconds(2f);
			GameObject.Find ("dil").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("checksound").GetComponent <AudioSource> ().Stop ();
			GameObject.Find ("stars").GetComponent <AudioSource> ().Play ();
			GameObject.Find ("comp").GetComponent <ParticleSystem>().Play ();
			// With no y given, check slides to local x 18 and keeps its y.
			iTween.MoveTo (GameObject.Find ("check"), iTween.Hash ("x", 18f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
			yield return new WaitForSeconds(1.2f);
			// collider1 stays disabled after this stage; hand2 and button_green take over as the
			// next interaction.
			GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("button_green").GetComponent <tk2dButton>().enabled = true;
		}
	}
}
