/*
 * Wipes spots tagged smalls with the viper and counts cleared ones in
 * GameManager.Instance.smallcount. After seven it ends the step: it removes viper_drag, plays the
 * success effects, slides the viper away and enables cloth_button. Each entry runs as a coroutine
 * after a 0.1 s wait.
 */
using UnityEngine;
using System.Collections;

public class viper_collider : MonoBehaviour
{
	bool finished;

	void Start()
	{

	}
	IEnumerator OnTriggerEnter(Collider col)
	{
		yield return new WaitForSeconds(0.1f);
		if (gameObject.transform.name == "viper" && col.gameObject.transform.tag == "smalls")
		{
			Debug.Log("shower" + GameManager.Instance.smallcount);
			// Subtracting 1 clears an opaque spot in a single entry, so it is counted and its
			// collider disabled straight away.
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, col.gameObject.GetComponent<SpriteRenderer>().color.a - 1f);
			if (col.gameObject.GetComponent<SpriteRenderer>().color.a <= 0)
			{
				GameManager.Instance.smallcount++;
				Debug.Log("shower 2" + GameManager.Instance.smallcount);
				col.gameObject.GetComponent<BoxCollider>().enabled = false;
			}

		}
		if (GameManager.Instance.smallcount >= 7 && !finished)
		{
			Debug.Log("in11");
			finished = true;
			Destroy(GameObject.Find("viper").GetComponent<viper_drag>());
			yield return new WaitForSeconds(.2f);
			GameObject.Find("csound").GetComponent<AudioSource>().Play();
			GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find("viper").GetComponent<BoxCollider>().enabled = false;
			// Unlike the other tools, this move also sets local y, to 3.
			iTween.MoveTo(GameObject.Find("viper"), iTween.Hash("x", 13f, "y", 3f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
			yield return new WaitForSeconds(1f);

			GameObject.Find("cloth_button").GetComponent<Animator>().enabled = true;
			GameObject.Find("cloth_button").GetComponent<tk2dButton>().enabled = true;
		}
	}

	void Update()
	{

	}
}
