/*
 * Dries a single stain named stains_car with the dry_machine, fading it by 0.12 alpha on each
 * trigger entry after a 0.1 s delay. When the stain reaches zero alpha, the same coroutine closes
 * the step. It stops the machine sound and air particles, removes dry_drag, plays the success
 * sound and particles, slides the machine away, and after a second enables dust_button.
 */
using UnityEngine;
using System.Collections;

public class stain_collider : MonoBehaviour {



	void Start () {

	}
	IEnumerator OnTriggerEnter(Collider col)
	{
		yield return new WaitForSeconds (0.1f);
		// The stain is matched by object name, not by tag as in the other collider scripts.
		if (gameObject.transform.name == "dry_machine" && col.gameObject.transform.name == "stains_car") 
		{
			Debug.Log ("collide ho rha hai....");
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, col.gameObject.GetComponent<SpriteRenderer>().color.a - .12f);
			if (col.gameObject.GetComponent<SpriteRenderer>().color.a <= 0)
			{
				Debug.Log ("2bara b collide ho rha hai....");

				GameObject.Find("machine_sound").GetComponent<AudioSource>().Stop();
				col.gameObject.GetComponent<BoxCollider>().enabled = false;
				Destroy(GameObject.Find("dry_machine").GetComponent<dry_drag>());
				GameObject.Find("air_p").GetComponent<ParticleSystem>().Stop();
				GameObject.Find("csound").GetComponent<AudioSource>().Play();
				GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
				GameObject.Find("dry_machine").GetComponent<BoxCollider>().enabled = false;
				iTween.MoveTo(GameObject.Find("dry_machine"), iTween.Hash("x", 7.4f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
				yield return new WaitForSeconds(1f);

				GameObject.Find ("dust_button").GetComponent<Animator> ().enabled = true;
				GameObject.Find ("dust_button").GetComponent<tk2dButton> ().enabled = true;
			}


		}
	}


	void Update () {

	}
}
