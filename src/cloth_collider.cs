/*
 * Fades "bigs"-tagged marks touched by the object named "cloth" and counts each cleared one in
 * GameManager's shared bigcount. Once that count reaches nine, it disables the viper button,
 * removes dragging, plays sound and particles, and slides the cloth and then the next button away.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class cloth_collider : MonoBehaviour {
    bool finished;

    // Use this for initialization
    void Start () {
		
	}
	
    /// <summary>
    /// Returning IEnumerator lets Unity run this as a coroutine, so the 0.1 second wait delays each
    /// contact's check.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider col)
    {
        yield return new WaitForSeconds(0.1f);

        if (gameObject.transform.name== "cloth" && col.gameObject.transform.tag == "bigs")
        {
            Debug.Log("shower" + GameManager.Instance.bigcount);
            // Alpha drops by a whole 1 per contact, so a mark at alpha 1 reaches 0 in one touch.
            col.gameObject.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, col.gameObject.GetComponent<SpriteRenderer>().color.a - 1f);
            if (col.gameObject.GetComponent<SpriteRenderer>().color.a <= 0)
            {
                GameManager.Instance.bigcount += 1;
                Debug.Log("shower 2" + GameManager.Instance.bigcount);

                // Disabling the mark's collider keeps it from being counted again.
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("viper_button").GetComponent<Animator>().enabled = false;
                GameObject.Find("viper_button").GetComponent<tk2dButton>().enabled = false;
            }
        }


        // Nine cleared marks finish the room, once; later trigger contacts pass by.
        if (GameManager.Instance.bigcount >= 9 && !finished)
        {
            Debug.Log("in11");
            finished = true;
            GameObject.Find("viper_button").GetComponent<Animator>().enabled = false;
            GameObject.Find("viper_button").GetComponent<tk2dButton>().enabled = false;
            Destroy(GameObject.Find("cloth").GetComponent<cloth_drag>());
            yield return new WaitForSeconds(0.2f);
            GameObject.Find("csound").GetComponent<AudioSource>().Play();
            GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
            GameObject.Find("cloth").GetComponent<BoxCollider>().enabled = false;
            // With "speed" 4, the cloth moves at 4 units per second to local x 13.
            iTween.MoveTo(GameObject.Find("cloth"), iTween.Hash("x", 13f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

            

            yield return new WaitForSeconds(1f);

            iTween.MoveTo(GameObject.Find("next_button1"), iTween.Hash("x", -4.02f, "easetype", iTween.EaseType.easeInOutBounce, "speed", 2f));
            
        }

    }
    // Update is called once per frame
    void Update () {
		
	}
}
