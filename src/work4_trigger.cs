/*
 * Runs a tyre-changing machine as a chain of six drop stages, each started when a dragged part
 * enters this trigger: tyre, boundry, center-part-2, lines_layer, lines_layer (1) and lines_layer
 * (2). Each stage turns off the part's collider and drag, slides the part onto the assembly and
 * parents it to GameObject. Stages before the last then swing lower_part and upper_part open,
 * parent the next part to lower_part so it rides along as they close, and enable that part's
 * collider. The last stage brings in the next button instead.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using Config = torvatro.Config;

public class work4_trigger : MonoBehaviour {

	IEnumerator OnTriggerEnter(Collider col){
		// Only this first stage also checks that the script sits on rim_collider; the later stages
		// test only the entering object's name.
		if (this.gameObject.transform.name == "rim_collider"
		    && col.gameObject.name == "tyre") {
			// With the tyre's collider off, Unity sends no further trigger events for it, so this
			// stage cannot restart while its waits run.
			Config.box_collider_bool ("tyre", false);
			Config.action_particle ("Hit_03", 1);
			Config.play_sound ("Clik_1 (1)", 1);
			Debug.Log ("colliding...");
			Config._destroy_drag ("tyre");
			Config._set_position ("tyre", 2.969713f, 0.8404027f);
			Config.move_obj ("tyre", 4.41f, 1.75f, 1);
			yield return new WaitForSeconds (1);
			Config.change_parent ("tyre", "GameObject");
			yield return new WaitForSeconds (0.1f);
			Config._set_position ("tyre", 0.25f, -0.12f);

			// rim_collider is moved to a different offset at each of the first three stages:
			// (-0.31, 0.2) here, then (-1.28, 0.59) and (-0.93, 0.59).
			Config.move_obj ("rim_collider", -0.31f, 0.2f, 0.32f);
			yield return new WaitForSeconds (0.2f);
			// Opening pose: lower_part goes to -62.18 degrees and upper_part to -101.30, one
			// second each. The closing pair below brings them to -39.4 and -37.6, and the same
			// four angles repeat in the later stages.
			Config.z_rotate ("lower_part", -62.18f, 1f);
			yield return new WaitForSeconds (1);
			Config.z_rotate ("upper_part", -101.30f, 1f);
			yield return new WaitForSeconds (1);
			// Parented while the machine is open, so the closing rotations carry boundry into
			// place with lower_part.
			Config.change_parent ("boundry", "lower_part");
			yield return new WaitForSeconds (.5f);
			Config.z_rotate ("upper_part", -39.4f, 1f);
			yield return new WaitForSeconds (1);
			Config.z_rotate ("lower_part", -37.6f, 1f);
			yield return new WaitForSeconds (1);
			// boundry can now raise the next trigger event, which starts the boundry branch below.
			Config.box_collider_bool ("boundry", true);

		}
		// The names differ between branches, so each trigger event runs at most one of them.
		if (col.gameObject.name == "boundry") {
			Debug.Log ("colliding...");
			Config.action_particle ("Hit_03", 1);
			Config.play_sound ("Clik_1 (1)", 1);
			Config._destroy_drag ("boundry");
			Config.box_collider_bool ("boundry", false);
			Config._set_position ("boundry", 2.58f, -0.09f);
			Config.move_obj ("boundry", 4.55f, 1.24f, 1);
			yield return new WaitForSeconds (1.2f);
			Config.change_parent ("boundry", "GameObject");
			Config.move_obj ("rim_collider", -1.28f, 0.59f, 0.32f);
			yield return new WaitForSeconds (0.2f);
			Config.z_rotate ("lower_part", -62.18f, 1f);
			yield return new WaitForSeconds (1);
			Config.z_rotate ("upper_part", -101.30f, 1f);
			yield return new WaitForSeconds (1);
			Config.change_parent ("center-part-2", "lower_part");
			yield return new WaitForSeconds (0.2f);
			Config.z_rotate ("upper_part", -39.4f, 1f);
			yield return new WaitForSeconds (1);
			Config.z_rotate ("lower_part", -37.6f, 1f);
			yield return new WaitForSeconds (1);
			Config.box_collider_bool ("center-part-2", true);
		}
		if (col.gameObject.name == "center-part-2") {
			Debug.Log ("colliding...");
			Config.action_particle ("Hit_03", 1);
			Config.play_sound ("Clik_1 (1)", 1);
			Config._destroy_drag ("center-part-2");
			Config.box_collider_bool ("center-part-2", false);
			Config._set_position ("center-part-2", 2.58f, -0.09f);
			Config.move_obj ("center-part-2", 4.55f, 1.27f, 1);
			yield return new WaitForSeconds (1.2f);
			Config.change_parent ("center-part-2", "GameObject");
			Config.move_obj ("rim_collider", -0.93f, 0.59f, 0.32f);
			yield return new WaitForSeconds (0.5f);
			Config.z_rotate ("lower_part", -62.18f, 1f);
			yield return new WaitForSeconds (1);
			Config.z_rotate ("upper_part", -101.30f, 1f);
			// Each following part is placed at (-5.504, 0.532) while the machine is open and then
			// parented to lower_part; the stages for lines_layer (1) and (2) repeat this.
			Config._set_position ("lines_layer", -5.504f, 0.532f);
			yield return new WaitForSeconds (1);
			Config.change_parent ("lines_layer", "lower_part");
			yield return new WaitForSeconds (0.2f);
			Config.z_rotate ("upper_part", -39.4f, 1f);
			yield return new WaitForSeconds (1);
			Config.z_rotate ("lower_part", -37.6f, 1f);
			yield return new WaitForSeconds (1);
			Config.box_collider_bool ("lines_layer", true);
		}
		if (col.gameObject.name == "lines_layer") {
			Debug.Log ("colliding...");
			Config.action_particle ("Hit_03", 1);
			Config.play_sound ("Clik_1 (1)", 1);
			Config._destroy_drag ("lines_layer");
			Config.box_collider_bool ("lines_layer", false);
			Config._set_position ("lines_layer", 2.58f, -0.09f);
			Config.move_obj ("lines_layer", 4.35f, 0.99f, 1);
			yield return new WaitForSeconds (1.2f);
			Config.change_parent ("lines_layer", "GameObject");
			yield return new WaitForSeconds (0.5f);
			Config.z_rotate ("lower_part", -62.18f, 1f);
			yield return new WaitForSeconds (1);
			Config.z_rotate ("upper_part", -101.30f, 1f);
			Config._set_position ("lines_layer (1)", -5.504f, 0.532f);
			yield return new WaitForSeconds (1);
			Config.change_parent ("lines_layer (1)", "lower_part");
			yield return new WaitForSeconds (0.2f);
			Config.z_rotate ("upper_part", -39.4f, 1f);
			yield return new WaitForSeconds (1);
			Config.z_rotate ("lower_part", -37.6f, 1f);
			yield return new WaitForSeconds (1);
			Config.box_collider_bool ("lines_layer (1)", true);
		}
		if (col.gameObject.name == "lines_layer (1)") {
			Debug.Log ("colliding...");
			Config.action_particle ("Hit_03", 1);
			Config.play_sound ("Clik_1 (1)", 1);
			Config._destroy_drag ("lines_layer (1)");
			Config.box_collider_bool ("lines_layer (1)", false);
			Config._set_position ("lines_layer (1)", 2.58f, -0.09f);
			Config.move_obj ("lines_layer (1)", 4.645f, 1.566f, 1);
			yield return new WaitForSeconds (1);
			// From this stage on, the part is also turned before it is parented to GameObject:
			// -59.248 degrees here and 194.859 for lines_layer (2).
			Config.z_rotate ("lines_layer (1)", -59.248f, 1f);
			yield return new WaitForSeconds (1.2f);
			Config.change_parent ("lines_layer (1)", "GameObject");
			yield return new WaitForSeconds (.5f);
			Config.z_rotate ("lower_part", -62.18f, 1f);
			yield return new WaitForSeconds (1);
			Config.z_rotate ("upper_part", -101.30f, 1f);
			Config._set_position ("lines_layer (2)", -5.504f, 0.532f);
			yield return new WaitForSeconds (1);
			Config.change_parent ("lines_layer (2)", "lower_part");
			yield return new WaitForSeconds (0.2f);
			Config.z_rotate ("upper_part", -39.4f, 1f);
			yield return new WaitForSeconds (1);
			Config.z_rotate ("lower_part", -37.6f, 1f);
			yield return new WaitForSeconds (1);
			Config.box_collider_bool ("lines_layer (2)", true);
		}
		if (col.gameObject.name == "lines_layer (2)") {
			Debug.Log ("colliding...");
			Config.action_particle ("Hit_03", 1);
			Config.play_sound ("Clik_1 (1)", 1);
			Config._destroy_drag ("lines_layer (2)");
			Config.box_collider_bool ("lines_layer (2)", false);
			Config._set_position ("lines_layer (2)", 2.58f, -0.09f);
			Config.move_obj ("lines_layer (2)", 4.91396f, 1.13068f, 1);
			yield return new WaitForSeconds (1);
			Config.z_rotate ("lines_layer (2)", 194.859f, 1f);
			yield return new WaitForSeconds (1.2f);
			Config.change_parent ("lines_layer (2)", "GameObject");
			yield return new WaitForSeconds (1f);
			// No later part follows, so instead of enabling another collider the final stage
			// slides the next button in.
			Config.move_obj_x ("next", 3.85f, 1);
			Config.action_particle ("Gud", 1);
			Config.play_sound ("Clik_1 (1)", 1);
		}


	}
}
