/*
 * Builds up drops with the wash_sponge by raising their alpha until they are opaque, and ends the
 * washing step after 78 counted drops. Each entry starts a coroutine that waits 0.1 s first. A
 * drop is counted in GameManager.Instance.showerCount, and its collider disabled, once alpha
 * reaches 1.
 */
using UnityEngine;
using System.Collections;

public class sponge_collider : MonoBehaviour
{
	bool finished;

	void Start()
	{

	}
	IEnumerator OnTriggerEnter(Collider col)
	{
		yield return new WaitForSeconds(0.1f);
		if (gameObject.transform.name == "wash_sponge" && col.gameObject.transform.tag == "dropss")
		{
			Debug.Log ("shower" + GameManager.Instance.showerCount);
			// Alpha rises in steps of 0.12: a drop starting at 0 is at 0.96 after eight entries
			// and passes 1 on the ninth.
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, col.gameObject.GetComponent<SpriteRenderer>().color.a + .12f);
			if (col.gameObject.GetComponent<SpriteRenderer>().color.a >= 1)
			{
				GameManager.Instance.showerCount++;
				Debug.Log("shower 2" + GameManager.Instance.showerCount);
				col.gameObject.GetComponent<BoxCollider>().enabled = false;
			}
		}
		// finished keeps later triggers after 78 from repeating the finish sequence, sounds and
		// moves.
		if (GameManager.Instance.showerCount >= 78 && !finished)
		{
			Debug.Log("in11");
			finished = true;
			GameObject.Find("rub_sound").GetComponent<AudioSource>().Stop();
			Destroy(GameObject.Find("wash_sponge").GetComponent<sponge_drag>());
			yield return new WaitForSeconds(.2f);
			GameObject.Find("csound").GetComponent<AudioSource>().Play();
			GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find("wash_sponge").GetComponent<BoxCollider>().enabled = false;
			iTween.MoveTo(GameObject.Find("wash_sponge"), iTween.Hash("x", 8f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
			yield return new WaitForSeconds(1f);

			// These two moves omit islocal, so the button rows tween to world x positions with a
			// bouncing ease.
			iTween.MoveTo(GameObject.Find("work_buttons1"), iTween.Hash("x", -9.8f, "easetype", iTween.EaseType.easeInOutBounce, "speed", 2f));
			iTween.MoveTo(GameObject.Find("next_button"), iTween.Hash("x", -4.02f, "easetype", iTween.EaseType.easeInOutBounce, "speed", 2f));
		}
	}
	void Update()
	{

	}
}
