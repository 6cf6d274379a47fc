/*
 * Runs a three-step sequence of timed animations when objects are dropped onto the object named
 * "collider1": first "thermo", then "bp_machine", then "check". Each step hides the hand sprite,
 * disables the dropped object's collider, destroys its Drag component, and turns off collider1's
 * collider so no other drop can start a step mid-sequence. OnTriggerEnter is a coroutine, so Unity
 * carries out the WaitForSeconds pauses between moves, sounds and sprite swaps. Each step ends by
 * tweening the next object into place and re-enabling collider1, which chains the steps in that
 * fixed order. The last step enables the green tk2dButton instead.
 */
using System.Collections;
using UnityEngine;

public class scan_collider5 : MonoBehaviour {

	private IEnumerator OnTriggerEnter(Collider col)

	{
		// Checking this object's own name means only the instance on "collider1" reacts, even if
		// the script is attached elsewhere.
		if (this.gameObject.transform.name == "collider1" && col.gameObject.transform.name == "thermo")
		{
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
			// Disabling the dropped object's collider and destroying Drag stop it from being
			// dragged or re-triggering while its tweens run.
			col.gameObject.GetComponent<BoxCollider> ().enabled = false;
			Destroy (col.gameObject.GetComponent<Drag> ());
			GameObject.Find ("collider1").GetComponent<BoxCollider> ().enabled = false;


			// The move and the scale start together in local coordinates. The move takes 0.8 s and
			// the scale 1 s, so the scale finishes last.
			iTween.MoveTo(GameObject.Find("thermo"),iTween.Hash("x", -0.559f, "y", -2.132f, "easetype", iTween.EaseType.linear , "time", 0.8f,"islocal",true));
			iTween.ScaleTo(GameObject.Find("thermo"),iTween.Hash("x",0.3f, "y",0.3f, "easetype", iTween.EaseType.linear , "time", 1f,"islocal",true));
			GameObject.Find ("thermosound").GetComponent<AudioSource> ().Play ();
			// The thermometer sound plays for 5.1 s before it is stopped and the reward sound and
			// particles start.
			yield return new WaitForSeconds (5.1f);
			GameObject.Find ("thermosound").GetComponent<AudioSource> ().Stop ();
			GameObject.Find ("stars").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play ();
			// The used thermometer eases out to local x 18 with an elastic curve, and the face
			// swap waits 1 s for that move.
			iTween.MoveTo(GameObject.Find("thermo"),iTween.Hash("x",18.0f, "y",-1.952f, "easetype", iTween.EaseType.easeInElastic , "time", 1f,"islocal",true));
			yield return new WaitForSeconds (1.0f);


			//smile
			GameObject.Find("sad").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("sadeyes").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("eyebrow").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("smile").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("smileballs").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("smileeyebrow").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("smileeyebrow").GetComponent<Animator>().enabled=true;
			GameObject.Find("smilelenz").GetComponent<SpriteRenderer>().enabled=true;
			//end smile

			iTween.MoveTo(GameObject.Find("bp_machine"),iTween.Hash("x",-2.5f, "y",-0.49f, "easetype", iTween.EaseType.easeInElastic , "time", 1f,"islocal",true));
			// collider1 comes back on only after bp_machine has started moving in, so the next
			// drop it can react to is bp_machine. The hand sprite returns 1.2 s later.
			GameObject.Find ("collider1").GetComponent<BoxCollider> ().enabled = true;
			yield return new WaitForSeconds (1.2f);
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = true;
		}


		if (this.gameObject.transform.name == "collider1" && col.gameObject.transform.name == "bp_machine")
		{
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
			col.gameObject.GetComponent<BoxCollider> ().enabled = false;
			Destroy (col.gameObject.GetComponent<Drag> ());
			GameObject.Find ("collider1").GetComponent<BoxCollider> ().enabled = false;


			// The machine moves to its reading position over 1 s, and the pump animation starts
			// 1.2 s later, once the move has finished.
			iTween.MoveTo(GameObject.Find("bp_machine"),iTween.Hash("x", 0.68f, "y", -0.93f, "easetype", iTween.EaseType.linear , "time", 1f,"islocal",true));
			yield return new WaitForSeconds (1.2f);
			GameObject.Find ("bpsound").GetComponent<AudioSource> ().Play ();
			GameObject.Find("pump").GetComponent<Animator>().enabled=true;
			yield return new WaitForSeconds (1.2f);
			// The needle steps to z 46, then 13, then -16, each over 0.8 s with 1.2 s between
			// steps. Sprites p2, p3 and p4 are revealed one per step.
			iTween.RotateTo(GameObject.Find("needle"),iTween.Hash("z",46f, "easetype", iTween.EaseType.linear , "time", 0.8f,"islocal",true));
			GameObject.Find("p2").GetComponent<SpriteRenderer>().enabled=true;
			yield return new WaitForSeconds (1.2f);
			iTween.RotateTo(GameObject.Find("needle"),iTween.Hash("z",13f, "easetype", iTween.EaseType.linear , "time", 0.8f,"islocal",true));
			GameObject.Find("p3").GetComponent<SpriteRenderer>().enabled=true;
			yield return new WaitForSeconds (1.2f);
			iTween.RotateTo(GameObject.Find("needle"),iTween.Hash("z",-16f, "easetype", iTween.EaseType.linear , "time", 0.8f,"islocal",true));
			GameObject.Find("p4").GetComponent<SpriteRenderer>().enabled=true;
			yield return new WaitForSeconds (1.2f);
			GameObject.Find ("bpsound").GetComponent<AudioSource> ().Stop ();
			iTween.MoveTo(GameObject.Find("bp_machine"),iTween.Hash("x", 18.0f, "y",-1.952f, "easetype", iTween.EaseType.easeInElastic , "time", 1f,"islocal",true));
			yield return new WaitForSeconds (1.2f);

			// This hides the smile sprites set up in the thermometer step and shows the happy set,
			// so the face ends in the right state only if that step ran first.
			GameObject.Find("smile").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("smileballs").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("smileeyebrow").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("smileeyebrow").GetComponent<Animator> ().enabled = false;
			GameObject.Find("smilelenz").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("happy").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("happyeyes").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find("happyeyebrow").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("happyeyebrow").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("stars").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play ();

			// Bringing "check" in and re-enabling collider1 make the stethoscope the next accepted
			// drop.
			iTween.MoveTo(GameObject.Find("check"),iTween.Hash("x",-2.58f, "y",-0.56f, "easetype", iTween.EaseType.easeInElastic , "time", 1f,"islocal",true));
			GameObject.Find ("collider1").GetComponent<BoxCollider> ().enabled = true;
			yield return new WaitForSeconds (1.2f);
			// The hand sprite shows again for the stethoscope, as after the thermometer step.
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = true;
		}

		if (this.gameObject.transform.name == "collider1" && col.gameObject.transform.name == "check")
		{
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
			col.gameObject.GetComponent<BoxCollider> ().enabled = false;
			Destroy (col.gameObject.GetComponent<Drag> ());
			GameObject.Find ("collider1").GetComponent<BoxCollider> ().enabled = false;

			// The sound and the "dil" sprite wait 1.2 s for this 1 s move to finish.
			iTween.MoveTo (GameObject.Find ("check"), iTween.Hash ("x", -1.28f, "y", -0.97f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
			yield return new WaitForSeconds (1.2f);
			GameObject.Find ("checksound").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("dil").GetComponent<SpriteRenderer> ().enabled=true;
			yield return new WaitForSeconds (3.2f);
			// "part" rotates to z -24 after 3.2 s of sound. The sound and "dil" are removed 2 s
			// later.
			iTween.RotateTo (GameObject.Find ("part"), iTween.Hash ("z", -24f, "easetype", iTween.EaseType.linear, "time", 0.5f, "islocal", true));
			yield return new WaitForSeconds (2.0f);
			GameObject.Find ("dil").GetComponent<SpriteRenderer> ().enabled=false;
			GameObject.Find ("checksound").GetComponent<AudioSource> ().Stop ();
			GameObject.Find ("stars").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play ();
			// Only x is given here, so the object keeps its current local y as it leaves.
			iTween.MoveTo (GameObject.Find ("check"), iTween.Hash ("x", 18.0f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));


			yield return new WaitForSeconds (1.2f);
			// collider1 is not re-enabled in this step, so the sequence stops here. hand2 and the
			// green button take over.
			GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find ("button_green").GetComponent<tk2dButton> ().enabled = true;
		}
	}
}
