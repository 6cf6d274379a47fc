/*
 * Handles contacts of the object named shiner_sponge with two tags. shines sprites gain 0.12 alpha
 * per entry and are counted in shinecount once at 1 or above. paintsss sprites lose 0.5 alpha and
 * are counted in paintcount1 once at 0 or below. Either kind loses its collider when counted.
 * Completion needs both one shines sprite and three paintsss sprites; it then stops rub_sound,
 * removes the drag script, plays feedback, slides the sponge off and arms paint_machine_button.
 */
using UnityEngine;
using System.Collections;

public class shine_sponge_collider : MonoBehaviour {
	bool finished;

	void Start () {
		
	}

	IEnumerator OnTriggerEnter (Collider col) {

		yield return new WaitForSeconds (.1f);


		if (gameObject.transform.name == "shiner_sponge" && col.gameObject.transform.tag == "shines") {
			Debug.Log ("shower" + GameManager.Instance.shinecount);
			// From alpha 0, the steps give 0.96 after eight entries and 1.08 after nine, so nine
			// contacts count a sprite.
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,col.gameObject.GetComponent<SpriteRenderer>().color.a + 0.12f);

				if (col.gameObject.GetComponent<SpriteRenderer>().color.a >= 1) {
				
				GameManager.Instance.shinecount=GameManager.Instance.shinecount+1;
					Debug.Log ("shower 2" + GameManager.Instance.shinecount);
				col.gameObject.GetComponent<BoxCollider> ().enabled = false;
			}

		}

		if (gameObject.transform.name == "shiner_sponge" && col.gameObject.transform.tag == "paintsss") {
			Debug.Log ("shower" + GameManager.Instance.paintcount1);
			// A sprite at alpha 1 reaches 0 after two entries: 1 → 0.5 → 0.
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,col.gameObject.GetComponent<SpriteRenderer>().color.a - 0.5f);

			if (col.gameObject.GetComponent<SpriteRenderer>().color.a <= 0) {

				GameManager.Instance.paintcount1=GameManager.Instance.paintcount1+1;
				Debug.Log ("shower 2" + GameManager.Instance.paintcount1);
				col.gameObject.GetComponent<BoxCollider> ().enabled = false;
			}

		}





		// Both counters must be met together; finished is set before any yield, so only the first
		// coroutine to see this runs the sequence.
		if (GameManager.Instance.shinecount >= 1 && GameManager.Instance.paintcount1 >=3 && !finished) {

			Debug.Log ("in11");
			finished = true;

			GameObject.Find ("rub_sound").GetComponent<AudioSource>().Stop ();
			Destroy(GameObject.Find("shiner_sponge").GetComponent<shine_sponge_drag>());

			yield return new WaitForSeconds (.2f);
			GameObject.Find ("csound").GetComponent<AudioSource>().Play ();
			GameObject.Find ("gud").GetComponent<ParticleSystem>().Play ();
			GameObject.Find("shiner_sponge").GetComponent<BoxCollider>().enabled = false;
			iTween.MoveTo(GameObject.Find("shiner_sponge"),iTween.Hash("x",8f,"easetype",iTween.EaseType.linear,"speed",4f,"islocal",true));

			yield return new WaitForSeconds (1f);
			GameObject.Find("paint_machine_button").GetComponent<Animator>().enabled = true;
			GameObject.Find("paint_machine_button").GetComponent<tk2dButton>().enabled = true;
		}
	}




	void Update () {

		}
	}
