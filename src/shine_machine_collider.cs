/*
 * Fades objects tagged shines when the object named shiner_machine touches them. Each entry lowers
 * the sprite's alpha by 0.1 and resets its color to white. At alpha 0 or below the sprite is
 * counted in GameManager.Instance.shinecount1 and loses its collider. When the count reaches 1, a
 * single completion sequence stops the sound, removes the drag script, plays feedback, slides the
 * machine to local x 13 and brings in next_button2.
 */
using UnityEngine;
using System.Collections;

public class shine_machine_collider : MonoBehaviour {
	bool finished;

	void Start () {
		
	}

	/// <summary>
	/// Runs as a coroutine for each trigger entry; because of the 0.1 s wait, the checks read state
	/// after the delay rather than at contact.
	/// </summary>
	IEnumerator OnTriggerEnter (Collider col) {

		yield return new WaitForSeconds (.1f);


		if (gameObject.transform.name == "shiner_machine" && col.gameObject.transform.tag == "shines") {
			Debug.Log ("shower" + GameManager.Instance.shinecount1);
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,col.gameObject.GetComponent<SpriteRenderer>().color.a - 0.1f);



			if (col.gameObject.GetComponent<SpriteRenderer>().color.a <= 0) {
			
				GameManager.Instance.shinecount1=GameManager.Instance.shinecount1+1;
				Debug.Log ("shower 2" + GameManager.Instance.shinecount1);
				col.gameObject.GetComponent<BoxCollider> ().enabled = false;
			}

		}




		// finished is set before the first yield, so coroutines started by later entries skip this
		// block.
		if (GameManager.Instance.shinecount1 >= 1 && !finished) {

			Debug.Log ("in11");
			finished = true;

			GameObject.Find ("machine_sound").GetComponent<AudioSource>().Stop ();
			Destroy(GameObject.Find("shiner_machine").GetComponent<shine_machine_drag>());
			GameObject.Find ("csound").GetComponent<AudioSource>().Play ();
			GameObject.Find ("gud").GetComponent<ParticleSystem>().Play ();
			yield return new WaitForSeconds (.2f);

			GameObject.Find("shiner_machine").GetComponent<BoxCollider>().enabled = false;
			iTween.MoveTo(GameObject.Find("shiner_machine"),iTween.Hash("x",13f,"easetype",iTween.EaseType.linear,"speed",4f,"islocal",true));

			yield return new WaitForSeconds (1f);
			 iTween.MoveTo(GameObject.Find("next_button2"),iTween.Hash("x",-4.02f,"easetype",iTween.EaseType.easeInOutBounce,"speed",2f));
		}
	}




	void Update () {

		}
	}
