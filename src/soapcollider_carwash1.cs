/*
 * One trigger handler serves several car-wash tools. It branches on the name of the object it is
 * attached to ("soap", "pipe2", "ruster", "duster", "tool") and the tag of what it touched. Soap
 * and pipe2 count touched tiles in GameManager.Instance.soapcount and bcount. The other three
 * tools fade tiles by 0.25 alpha per contact and count the tiles that reach zero. When a counter
 * reaches its threshold, the tool is disabled and moved away, a star sound and particles play, and
 * after 1 s the next stage's colliders are enabled: soap, then pipe, then scratch, then dust, then
 * dent.
 */
using System.Collections;
using UnityEngine;

public class soapcollider_carwash1 : MonoBehaviour {

	private IEnumerator OnTriggerEnter(Collider col)

	{
		if (this.gameObject.transform.name == "soap") {
			Debug.Log ("chal rha hai");
			if (col.gameObject.transform.tag == "soap_tag") {
				// Disabling the tile's collider first means each soap_tag tile is counted at most
				// once.
				col.gameObject.GetComponent<BoxCollider> ().enabled = false;
				col.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
				
				// The renderer was just enabled, so this check passes and each new tile adds one
				// to soapcount.
				if (col.gameObject.GetComponent<SpriteRenderer> ().enabled) {
					GameManager.Instance.soapcount += 1;
				}
				
			}
			

			// The threshold check runs on every soap trigger entry. Disabling soap's collider
			// below stops this block from running twice.
			if (GameManager.Instance.soapcount >= 119) {
				Debug.Log ("in11");
				GameObject.Find ("rub1").GetComponent<AudioSource> ().Stop ();
				Destroy (GameObject.Find ("soap").GetComponent<Drag> ());
				GameObject.Find ("soap").GetComponent<Animator> ().enabled = false;
				GameObject.Find ("soap").GetComponent<BoxCollider> ().enabled = false;
				iTween.MoveTo (GameObject.Find ("soap"), iTween.Hash ("x", -8f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
				GameObject.Find("stars").GetComponent<AudioSource> ().Play ();
				GameObject.Find("comp").GetComponent<ParticleSystem>().Play ();
				yield return new WaitForSeconds(1.0f);
				GameObject.Find ("btn1").GetComponent<Animator> ().enabled = true;
				GameObject.Find ("btn1").GetComponent<tk2dButton> ().enabled = true;
				// Re-enabling every soap_tag collider lets the pipe stage hit the same, now
				// visible, tiles again.
				GameObject[] soap_objects = GameObject.FindGameObjectsWithTag("soap_tag");
				foreach(GameObject g in soap_objects)
				{
					g.GetComponent<BoxCollider>().enabled=true;
				}
				
			}

			
		}
		
		
		if (this.gameObject.transform.name == "pipe2") {
			Debug.Log ("chal rha hai");
			if (col.gameObject.transform.tag == "soap_tag") {
				col.gameObject.GetComponent<BoxCollider> ().enabled = false;
				// The pipe hides the tile, so the check below passes and bcount rises by one per
				// tile.
				col.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
				
				if (!col.gameObject.GetComponent<SpriteRenderer> ().enabled) {
					GameManager.Instance.bcount += 1;
				}
				
			}
			
			
			if (GameManager.Instance.bcount >= 118) {
				Debug.Log ("in11");
				GameObject.Find ("shower").GetComponent<AudioSource> ().Stop ();
				// The whole "bubbles" object is destroyed, not just hidden.
				Destroy (GameObject.Find ("bubbles"));
				Destroy (GameObject.Find ("pipe1").GetComponent<Drag> ());
				GameObject.Find ("pipe1").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("pipe2").GetComponent<BoxCollider> ().enabled = false;
				iTween.MoveTo (GameObject.Find ("pipe1"), iTween.Hash ("x", -18f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
				GameObject.Find("stars").GetComponent<AudioSource> ().Play ();
				GameObject.Find("comp").GetComponent<ParticleSystem>().Play ();
				yield return new WaitForSeconds(1.0f);
				GameObject.Find ("btn3").GetComponent<Animator> ().enabled = true;
				GameObject.Find ("btn3").GetComponent<tk2dButton> ().enabled = true;
				// This opens the scratch stage: only now can "ruster" hit scratch_tag tiles.
				GameObject[] scratch_objects = GameObject.FindGameObjectsWithTag("scratch_tag");
				foreach(GameObject g in scratch_objects)
				{
					g.GetComponent<BoxCollider>().enabled=true;
				}
				
			}
			
			
		}
		if (this.gameObject.transform.name == "ruster" && col.gameObject.transform.tag == "scratch_tag") {
			// Each contact lowers alpha by 0.25 and resets RGB to white. A tile at full alpha goes
			// 1, 0.75, 0.5, 0.25, then 0, so four contacts clear it. 0.25 is exact in binary, so
			// alpha reaches exactly 0.
			col.gameObject.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,col.gameObject.GetComponent<SpriteRenderer>().color.a-0.25f);
			if(col.gameObject.GetComponent<SpriteRenderer>().color.a<=0){
				// The collider is turned off at zero alpha, so a cleared tile adds to scratchcount
				// once.
				col.gameObject.GetComponent<BoxCollider> ().enabled = false;

				GameManager.Instance.scratchcount++;
			}
			// Three cleared scratch tiles finish this stage.
			if (GameManager.Instance.scratchcount >= 3) {
				GameObject.Find ("rub2").GetComponent<AudioSource> ().Stop ();
				Destroy (GameObject.Find ("ruster").GetComponent<Drag> ());
				GameObject.Find ("ruster").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("ruster").GetComponent<Animator> ().enabled = false;
				iTween.MoveTo (GameObject.Find ("ruster"), iTween.Hash ("x", -9f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
				GameObject.Find("stars").GetComponent<AudioSource> ().Play ();
				GameObject.Find("comp").GetComponent<ParticleSystem>().Play ();

				yield return new WaitForSeconds(1.0f);

				// btn5 and btn2 move to local x 4.1 with an elastic ease, while btn1, btn3 and
				// btn4 slide to x 8 in 0.5 s.
				iTween.MoveTo (GameObject.Find ("btn5"), iTween.Hash ("x", 4.1f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
				iTween.MoveTo (GameObject.Find ("btn2"), iTween.Hash ("x", 4.1f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
				iTween.MoveTo (GameObject.Find ("btn1"), iTween.Hash ("x", 8f, "easetype", iTween.EaseType.linear, "time", 0.5f, "islocal", true));
				iTween.MoveTo (GameObject.Find ("btn3"), iTween.Hash ("x", 8f, "easetype", iTween.EaseType.linear, "time", 0.5f, "islocal", true));
				iTween.MoveTo (GameObject.Find ("btn4"), iTween.Hash ("x", 8f, "easetype", iTween.EaseType.linear, "time", 0.5f, "islocal", true));
				// Enabling dt_tag colliders starts the dust stage for "duster".
				GameObject[] dt_objects = GameObject.FindGameObjectsWithTag("dt_tag");
				foreach(GameObject g in dt_objects)
				{
					g.GetComponent<BoxCollider>().enabled=true;
				}

			
			}
		
			
		}
		if (this.gameObject.transform.name == "duster" && col.gameObject.transform.tag == "dt_tag") {
			col.gameObject.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,col.gameObject.GetComponent<SpriteRenderer>().color.a-0.25f);
			if(col.gameObject.GetComponent<SpriteRenderer>().color.a<=0){
				col.gameObject.GetComponent<BoxCollider> ().enabled = false;
				
				GameManager.Instance.dtcount++;
			}
			// Six cleared dust tiles finish this stage, with the same fade rule as the scratches.
			if (GameManager.Instance.dtcount >= 6) {
				GameObject.Find ("rub2").GetComponent<AudioSource> ().Stop ();
				Destroy (GameObject.Find ("duster").GetComponent<Drag> ());
				GameObject.Find ("duster").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("duster").GetComponent<Animator> ().enabled = false;
				iTween.MoveTo (GameObject.Find ("duster"), iTween.Hash ("x", -9f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
				GameObject.Find("stars").GetComponent<AudioSource> ().Play ();
				GameObject.Find("comp").GetComponent<ParticleSystem>().Play ();
				yield return new WaitForSeconds(1.0f);

				GameObject.Find("btn2").GetComponent<Animator>().enabled=true;
				GameObject.Find("btn2").GetComponent<tk2dButton> ().enabled = true;
				// This enables the dent tiles for "tool", the final stage, along with btn2.
				GameObject[] dent_objects = GameObject.FindGameObjectsWithTag("dent_tag");
				foreach(GameObject g in dent_objects)
				{
					g.GetComponent<BoxCollider>().enabled=true;
				}
				
				
			}
		
		}
		if (this.gameObject.transform.name == "tool" && col.gameObject.transform.tag == "dent_tag") {
			// The "well" particles restart on every dent contact and are stopped only when the
			// dent stage completes.
			GameObject.Find ("well").GetComponent<ParticleSystem> ().Play ();
			col.gameObject.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,col.gameObject.GetComponent<SpriteRenderer>().color.a-0.25f);
			if(col.gameObject.GetComponent<SpriteRenderer>().color.a<=0){
				col.gameObject.GetComponent<BoxCollider> ().enabled = false;
				
				GameManager.Instance.dentcount++;
			}
			// Four cleared dents end the stage. The tool's collider is disabled, but it is
			// dent_machine that moves away.
			if (GameManager.Instance.dentcount >= 4) {
				GameObject.Find ("welld").GetComponent<AudioSource> ().Stop ();
				GameObject.Find ("well").GetComponent<ParticleSystem> ().Stop ();
				Destroy (GameObject.Find ("dent_machine").GetComponent<Drag> ());
				GameObject.Find ("dent_machine").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("tool").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("tool").GetComponent<Animator> ().enabled = false;
				iTween.MoveTo (GameObject.Find ("dent_machine"), iTween.Hash ("x", -9f, "easetype", iTween.EaseType.linear, "time", 1f, "islocal", true));
				GameObject.Find("stars").GetComponent<AudioSource> ().Play ();
				GameObject.Find("comp").GetComponent<ParticleSystem>().Play ();
				yield return new WaitForSeconds(1.0f);
				// "next" slides to local x 4. No further colliders are enabled, so this is the
				// last stage.
				iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("x", 4f, "easetype", iTween.EaseType.easeInElastic, "time", 1f, "islocal", true));
			}
			
		}


	}
}
