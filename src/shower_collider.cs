/*
 * Fades shower drops with the water_shower and ends the shower step once enough drops are gone.
 * Each trigger entry starts a coroutine that waits 0.1 s, lowers the drop's alpha, and counts the
 * drop in GameManager.Instance.watercount once it is gone. The finished flag lets the closing
 * sequence run only once per component.
 */
using UnityEngine;
using System.Collections;

public class shower_collider : MonoBehaviour
{
	bool finished;

	void Start()
	{

	}
	IEnumerator OnTriggerEnter(Collider col)
	{
		yield return new WaitForSeconds(0.1f);
		if (gameObject.transform.name == "water_shower" && col.gameObject.transform.tag == "dropss")
		{
			
			Debug.Log ("shower" + GameManager.Instance.watercount);
			// Each entry takes 0.2 off alpha and resets RGB to white, so an opaque drop needs
			// about five entries. Once a drop is counted, its collider is disabled so it can't
			// count twice.
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, col.gameObject.GetComponent<SpriteRenderer>().color.a - .2f);
			if (col.gameObject.GetComponent<SpriteRenderer>().color.a <= 0)
			{
				GameManager.Instance.watercount++;
				Debug.Log("shower 2" + GameManager.Instance.watercount);
				col.gameObject.GetComponent<BoxCollider>().enabled = false;
			}

		}
		if (GameManager.Instance.watercount >= 78 && !finished)
		{
			Debug.Log("in11");
			// This is set before the first yield, so coroutines started by other entries during
			// the wait skip this block.
			finished = true;
			GameObject.Find("shower_sound").GetComponent<AudioSource>().Stop();
			Destroy(GameObject.Find("water_shower").GetComponent<shower_drag>());
			yield return new WaitForSeconds(.2f);
			GameObject.Find("csound").GetComponent<AudioSource>().Play();
			GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find("water_p").GetComponent<ParticleSystem>().Stop();

			GameObject.Find("water_shower").GetComponent<BoxCollider>().enabled = false;
			iTween.MoveTo(GameObject.Find("water_shower"), iTween.Hash("x", 13f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
			yield return new WaitForSeconds(1f);

			GameObject.Find("viper_button").GetComponent<Animator>().enabled = true;
			GameObject.Find("viper_button").GetComponent<tk2dButton>().enabled = true;
		}
	}

	void Update()
	{

	}
}
