/*
 * Follows the machine collider's pattern for shiner_shower and objects tagged paintsss, but raises
 * alpha by 0.5. A sprite starting at alpha 0 reaches 1 on its second entry, then is counted in
 * GameManager.Instance.paintcount and loses its collider. At three counted sprites the shower
 * stops its sound and drag script and plays feedback. It then hides shiner_shower1, slides off to
 * local x 8 and a second later arms paint_sponge_button.
 */
using UnityEngine;
using System.Collections;

public class shine_shower_collider : MonoBehaviour {
	bool finished;

	void Start () {
		
	}

	/// <summary>
	/// One coroutine per entry, delayed 0.1 s before anything is read or changed.
	/// </summary>
	IEnumerator OnTriggerEnter (Collider col) {

		yield return new WaitForSeconds (.1f);


		if (gameObject.transform.name == "shiner_shower" && col.gameObject.transform.tag == "paintsss") {
			Debug.Log ("shower" + GameManager.Instance.paintcount);
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,col.gameObject.GetComponent<SpriteRenderer>().color.a + 0.5f);

				if (col.gameObject.GetComponent<SpriteRenderer>().color.a >= 1) {
				
				GameManager.Instance.paintcount=GameManager.Instance.paintcount+1;
					Debug.Log ("shower 2" + GameManager.Instance.paintcount);
				col.gameObject.GetComponent<BoxCollider> ().enabled = false;
			}

		}




		// Setting finished before any yield keeps overlapping coroutines from running the
		// completion twice.
		if (GameManager.Instance.paintcount >= 3 && !finished) {

			Debug.Log ("in11");
			finished = true;

			GameObject.Find ("spray_sound").GetComponent<AudioSource>().Stop ();
			Destroy(GameObject.Find("shiner_shower").GetComponent<shine_shower_drag>());

			yield return new WaitForSeconds (.2f);
		GameObject.Find ("csound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("gud").GetComponent<ParticleSystem>().Play ();
			GameObject.Find("shiner_shower").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("shiner_shower1").GetComponent <SpriteRenderer> ().enabled= false;
			iTween.MoveTo(GameObject.Find("shiner_shower"),iTween.Hash("x",8f,"easetype",iTween.EaseType.linear,"speed",4f,"islocal",true));

			yield return new WaitForSeconds (1f);
	GameObject.Find("paint_sponge_button").GetComponent<Animator>().enabled = true;
			GameObject.Find("paint_sponge_button").GetComponent<tk2dButton>().enabled = true;
		}
	}




	void Update () {

		}
	}
