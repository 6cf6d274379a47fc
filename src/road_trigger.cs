/*
 * Finishes a loading step when the dragged Layer-0-2 enters the trigger on either the cart or the
 * truck. The drop is confirmed with a hit effect, the hand hint stops, dragging is removed, and
 * the piece is seated and parented to the vehicle. The vehicle then drives off before the next
 * button and a success effect appear. OnTriggerEnter runs as a coroutine here, so the waits pause
 * only this sequence.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using Config = torvatro.Config;

public class road_trigger : MonoBehaviour {

	IEnumerator OnTriggerEnter(Collider col){
		if (this.gameObject.transform.name == "cart"
		   && col.gameObject.name == "Layer-0-2") {
			Config.action_particle ("Hit_03", 1);
			Config.play_sound ("Clik_1 (1)", 1);
			iTween.Stop (GameObject.Find ("hand"));
			Config.sprite_renderer_bool ("hand", false);
   			Config._destroy_drag ("Layer-0-2");
   			Config._set_position ("Layer-0-2", 3.32f, -0.74f);
   			yield return new WaitForSeconds(.5f);
   			// From here on the piece moves with the cart, so the cart's slide below carries it
   			// along.
   			Config.change_parent ("Layer-0-2", "cart");
   			yield return new WaitForSeconds (1);
   			Config.animation_bool ("front-tyer", true);
   			Config.animation_bool ("backtyer", true);
			Config.move_obj_x ("cart", 10.02f, 2);
			Config.play_sound ("cart (1)", 1);
			yield return new WaitForSeconds (2);
			Config.play_sound ("cart (1)", 0);
			Config.sprite_renderer_bool ("next", true);
			Config.btn_bool ("next", true);
			Config.action_particle ("Gud", 1);
			Config.play_sound ("particles_3 (1)", 1);
				

		}
		if (this.gameObject.transform.name == "truck"
		   && col.gameObject.name == "Layer-0-2") {
			Config.action_particle ("Hit_03", 1);
			Config.play_sound ("Clik_1 (1)", 1);
			iTween.Stop (GameObject.Find ("hand"));
			Config.sprite_renderer_bool ("hand", false);
   			Config._destroy_drag ("Layer-0-2");
   			// Unlike the cart branch, the truck branch scales the piece first and sets its
   			// position only after the piece is parented to the truck.
   			Config.scale_obj ("Layer-0-2", 0.7575735f,0.7575735f,0.2f);
   			yield return new WaitForSeconds(.5f);
   			Config.change_parent ("Layer-0-2", "truck");
   			Config._set_position ("Layer-0-2",-0.94f, 0.42f);
   			yield return new WaitForSeconds (1);
   			Config.animation_bool ("tback-tyre", true);
			Config.animation_bool ("tfront-tyre", true);	
			Config.move_obj_x ("truck", 10.02f, 2);
			Config.play_sound ("truck moving (3)", 1);
			yield return new WaitForSeconds (2);
			Config.play_sound ("truck moving (3)", 0);
			Config.sprite_renderer_bool ("next", true);
			Config.btn_bool ("next", true);
			Config.action_particle ("Gud", 1);
			Config.action_particle ("Gud", 1);
			Config.play_sound ("particles_3 (1)", 1);
				

		}

	}

}
