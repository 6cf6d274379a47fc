/*
 * Runs a timed, three-step examination scene when a dragged item enters the trigger on the object
 * this script is attached to. Because the trigger handler returns IEnumerator, Unity runs it as a
 * coroutine, and each branch spaces out sounds, tweens, sprite swaps and particle bursts with
 * waits. The steps form a chain: the thermo step brings in bp_machine, the bp_machine step brings
 * in check, and the check step shows hand2 and enables button_green.
 */
using UnityEngine;
using System.Collections;

public class scan_collider3 : MonoBehaviour
{
	/// <summary>
	/// Does nothing unless this object is named collider1 and the entering object's name matches
	/// one of the three branches.
	/// </summary>
	IEnumerator OnTriggerEnter (Collider col)
	{
		if (gameObject.transform.name == "collider1" && col.gameObject.transform.name == "thermo") {
			// Hiding hand1, disabling the item's BoxCollider, destroying its Drag component and
			// disabling collider1's collider lock the item in place and stop any other drop from
			// starting a sequence until collider1 is re-enabled.
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
			col.gameObject.GetComponent <BoxCollider>().enabled = false;
			Destroy (col.gameObject.GetComponent<Drag> ());
			GameObject.Find ("collider1").GetComponent <BoxCollider>().enabled = false;
			// The move takes 0.8 s and the scale takes 1 s, both in local coordinates; the 5.1 s
			// wait covers both tweens and the thermosound playback.
			iTween.MoveTo (GameObject.Find ("thermo"), iTween.Hash ("x", -0.55f, "y", -1.97f, "easetype", iTween.EaseType.linear, "time", 0.8f, "islocal", true));
			iTween.ScaleTo (GameObject.Find ("thermo"), iTween.Hash ("x", 0.3f, "y", 0.3f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
			GameObject.Find ("thermosound").GetComponent <AudioSource> ().Play ();
			yield return new WaitForSeconds (5.1f);
			GameObject.Find ("thermosound").GetComponent <AudioSource> ().Stop ();
			GameObject.Find ("stars").GetComponent <AudioSource> ().Play ();
			GameObject.Find ("comp").GetComponent <ParticleSystem>().Play ();
			// The 1 s elastic move to local x 18 is matched by the 1 s wait, so it finishes before
			// the face sprites change.
			iTween.MoveTo (GameObject.Find ("thermo"), iTween.Hash ("x", 18f, "y", -1.952f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
			yield return new WaitForSeconds(1f);
			GameObject.Find ("sad").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("sadeyes").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("eyebrow").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("smile").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("smileballs").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("smileeyebrow").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("smileeyebrow").GetComponent<Animator>().enabled = true;
			GameObject.Find ("smilelenz").GetComponent<SpriteRenderer>().enabled = true;
			// Moves bp_machine into place and then re-enables collider1 so that it can trigger the
			// next branch; hand1 reappears 7.3 s after the drop (5.1 + 1 + 1.2).
			iTween.MoveTo (GameObject.Find ("bp_machine"), iTween.Hash ("x", -2.5f, "y", -0.49f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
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
			// Each needle tween takes 0.8 s inside a 1.2 s wait, so the needle stops at 46, then
			// 13, then -16 degrees while p2, p3 and p4 appear in turn.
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
			// Moves check into place and re-enables collider1; the seven 1.2 s waits make this
			// branch last 8.4 s before hand1 shows again.
			iTween.MoveTo (GameObject.Find ("check"), iTween.Hash ("x", -2.58f, "y", -0.56f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
			GameObject.Find ("collider1").GetComponent <BoxCollider>().enabled = true;
			yield return new WaitForSeconds (1.2f);
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = true;
		}
		// Unlike the other branches, this one never re-enables collider1, so after it runs no drop
		// triggers this handler again.
		if (gameObject.transform.name == "collider1" && col.gameObject.transform.name == "check") {
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
			col.gameObject.GetComponent <BoxCollider>().enabled = false;
			Destroy (col.gameObject.GetComponent<Drag> ());
			GameObject.Find ("collider1").GetComponent <BoxCollider>().enabled = false;
			iTween.MoveTo (GameObject.Find ("check"), iTween.Hash ("x", -0.22f, "y", -1.11f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
			yield return new WaitForSeconds(1.2f);
			GameObject.Find ("checksound").GetComponent <AudioSource> ().Play ();
			GameObject.Find ("dil").GetComponent<SpriteRenderer>().enabled = true;
			yield return new WaitForSeconds (3.2f);
			// dil is shown for 3.2 s before part turns to -24 degrees; the 0.5 s rotation fits
			// inside the 2 s wait that follows.
			iTween.RotateTo (GameObject.Find ("part"), iTween.Hash ("z", -24f, "easetype", iTween.EaseType.linear, "time", 0.5f, "islocal", true));
			yield return new WaitForSeconds(2f);
			GameObject.Find ("dil").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("checksound").GetComponent <AudioSource> ().Stop ();
			GameObject.Find ("stars").GetComponent <AudioSource> ().Play ();
			GameObject.Find ("comp").GetComponent <ParticleSystem>().Play ();
			// Only x is given, so check moves to local x 18 and keeps its current y.
			iTween.MoveTo (GameObject.Find ("check"), iTween.Hash ("x", 18f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
			yield return new WaitForSeconds(1.2f);
			// Ends the chain by showing hand2 and enabling the button_green tk2dButton instead of
			// restoring hand1.
			GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("button_green").GetComponent <tk2dButton>().enabled = true;
		}
	}
}
