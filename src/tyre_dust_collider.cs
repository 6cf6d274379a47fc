/*
 * Fades dust spots tagged dusts with the tyre_brush, by 0.12 alpha on each trigger entry after a
 * 0.1 s delay, and counts each cleared spot in GameManager.Instance.staincount. After two cleared
 * spots it stops the brush sound, removes tyre_brush_drag, plays the success effects, slides the
 * brush away and enables sponge_button.
 */
using UnityEngine;
using System.Collections;

public class tyre_dust_collider : MonoBehaviour {



	void Start () {

	}
	IEnumerator OnTriggerEnter(Collider col)
	{
		yield return new WaitForSeconds(0.1f);
		if (gameObject.transform.name== "tyre_brush" && col.gameObject.transform.tag == "dusts")
		{
			Debug.Log ("shower" + GameManager.Instance.staincount);
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, col.gameObject.GetComponent<SpriteRenderer>().color.a - .12f);
			if (col.gameObject.GetComponent<SpriteRenderer>().color.a <= 0)
			{
				GameManager.Instance.staincount++;
				Debug.Log("shower 2" + GameManager.Instance.staincount);
				col.gameObject.GetComponent<BoxCollider>().enabled = false;
			}

		}
		// The once-only guard is GameManager.Instance.used1, shared through the GameManager rather
		// than kept as a field on this component. It is set before the first yield, so overlapping
		// coroutines skip this block.
		if (GameManager.Instance.staincount >= 2 && GameManager.Instance.used1 == false) {
			Debug.Log ("in11");
			GameManager.Instance.used1 = true;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("rub_brush").GetComponent<AudioSource> ().Stop ();
			Destroy (GameObject.Find ("tyre_brush").GetComponent<tyre_brush_drag> ());
			yield return new WaitForSeconds (.2f);
			GameObject.Find ("csound").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();

			GameObject.Find ("tyre_brush").GetComponent<BoxCollider> ().enabled = false;
			iTween.MoveTo (GameObject.Find ("tyre_brush"), iTween.Hash ("x", 8f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
			yield return new WaitForSeconds (1f);

			GameObject.Find ("sponge_button").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("sponge_button").GetComponent<tk2dButton> ().enabled = true;
				
		}
	}


	void Update () {

	}
}
