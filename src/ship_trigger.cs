/*
 * Loads bike4 onto the ship when the bike is dropped into the ship's trigger. Dragging is removed
 * and the bike is parented to the ship, seated and scaled. The background then rises and the ship
 * sails off with the fan sound, before the next button moves into view with a success effect.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using Config = torvatro.Config;

public class ship_trigger : MonoBehaviour {
	IEnumerator OnTriggerEnter(Collider col){
		if (this.gameObject.transform.name == "ship" 
			&& col.gameObject.name == "bike4") {
			Config.play_sound ("Clik_1 (1)", 1);
			Config.action_particle ("Hit_03", 1);
			Config.animation_bool ("hand", false);
			Config.sprite_renderer_bool ("hand", false);
			Config._destroy_drag ("bike4");
   			Config.change_parent ("bike4", "ship");

   			yield return new WaitForSeconds (0.1f);
   			Config._set_position ("bike4", 2.80174f,0.01583414f);
   			Config.scale_obj ("bike4", 0.2046284f, 0.2278832f, 0.1f);
   			yield return new WaitForSeconds (0.5f);
   			Config.move_obj_y ("bg", 2.63f, 2f);
			Config.play_sound ("fan (1)", 1);
   			yield return new WaitForSeconds (2f);
				Config.move_obj_x ("ship", 8.72f, 2f);
				yield return new WaitForSeconds (2f);

   			Config.move_obj ("next",6.89f, -5.19f,1);
			Config.play_sound ("fan (1)", 0);
			Config.action_particle ("Gud", 1);
			Config.play_sound ("particle (1)", 1);


		}
	}
	
	
}
