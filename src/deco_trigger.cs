/*
 * Swaps a decoration sprite when a dragged replacement enters its trigger, and moves a
 * step-by-step decorating sequence forward. Each block pairs this object's tag with the entering
 * object's tag; an object has one tag, so at most one block runs per call. A matching block copies
 * the dragged sprite, plays the click sound and Hit_03 particles, enables the nn renderer,
 * animator and button, and records the step in GameManager.Instance.deco. Most blocks also enable
 * the button for a later part and change which dim layers show.
 */
using UnityEngine;
using torvatro;

public class deco_trigger : MonoBehaviour
{

    private void OnTriggerEnter(Collider col)
    {

        if (gameObject.transform.tag == "deco_rim" && col.gameObject.tag == "new_rim")
        {
			Config.play_sound("Clik_1 (1)" , 1);
			Config.action_particle("Hit_03" , 1);
            Debug.Log("changing sprite");
            // The target keeps its own object and takes only the sprite of the piece dropped on
            // it; the dragged object is not changed here.
            gameObject.transform.GetComponent<SpriteRenderer>().sprite = col.gameObject.GetComponent<SpriteRenderer>().sprite;
			Config.sprite_renderer_bool ("nn", true);
			Config.animation_bool ("nn", true);
			Config.btn_bool("nn", true);
			// deco runs from 1 for the rim to 7 for the sticker, with 10 as a special case in the
			// handle block.
			GameManager.Instance.deco = 1;
			// Each step enables a later part's button: indecator_btn here, then seat_btn,
			// tank_btn, handle_btn, sticker_btn and head_btn in the blocks below.
			Config.btn_bool("indecator_btn", true);
			// The dim layers follow one pattern: a step hides the layer with its own number and
			// shows the one before it, so the rim step hides (1) and shows the unnumbered layer.
			Config.sprite_renderer_bool ("dim-layer-1 (1)", false);
			Config.sprite_renderer_bool ("dim-layer-1", true);

        }

		if (gameObject.transform.tag == "back_ind" && col.gameObject.tag == "new_back_ind")
		{

			Config.play_sound("Clik_1 (1)" , 1);
			Config.action_particle("Hit_03" , 1);
			Debug.Log("changing sprite");
			gameObject.transform.GetComponent<SpriteRenderer>().sprite = col.gameObject.GetComponent<SpriteRenderer>().sprite;
			Config.sprite_renderer_bool ("nn", true);
			Config.animation_bool ("nn", true);
			GameManager.Instance.deco = 2;
			Config.btn_bool("nn", true);
			Config.btn_bool("seat_btn", true);
			Config.sprite_renderer_bool ("dim-layer-1 (2)", false);
			Config.sprite_renderer_bool ("dim-layer-1 (1)", true);

		}

		if (gameObject.transform.tag == "seat" && col.gameObject.tag == "new_seat")
		{

			Debug.Log ("here");
			Config.play_sound("Clik_1 (1)" , 1);
			Config.action_particle("Hit_03" , 1);
			Debug.Log("changing sprite");
			gameObject.transform.GetComponent<SpriteRenderer>().sprite = col.gameObject.GetComponent<SpriteRenderer>().sprite;
			Config.sprite_renderer_bool ("nn", true);
			Config.animation_bool ("nn", true);
			GameManager.Instance.deco = 3;
			Config.btn_bool("nn", true);
			Config.btn_bool("tank_btn", true);
			Config.sprite_renderer_bool ("dim-layer-1 (3)", false);
			Config.sprite_renderer_bool ("dim-layer-1 (2)", true);

		}

		if (gameObject.transform.tag == "tank" && col.gameObject.tag == "new_tank")
		{

			Config.play_sound("Clik_1 (1)" , 1);
			Config.action_particle("Hit_03" , 1);
			Debug.Log("changing sprite");
			gameObject.transform.GetComponent<SpriteRenderer>().sprite = col.gameObject.GetComponent<SpriteRenderer>().sprite;
			Config.sprite_renderer_bool ("nn", true);
			Config.animation_bool ("nn", true);
			GameManager.Instance.deco = 4;
			Config.btn_bool("nn", true);
			Config.btn_bool("handle_btn", true);
			Config.sprite_renderer_bool ("dim-layer-1 (4)", false);
			// Finishing the tank slides the first four part buttons to local x -6.12 and the last
			// three to -4.12 over one second; move_obj_x tweens only x, linearly.
			Config.move_obj_x ("rim_btn", -6.12f, 1);
			Config.move_obj_x ("indecator_btn", -6.12f, 1);
			Config.move_obj_x ("seat_btn", -6.12f, 1);
			Config.move_obj_x ("tank_btn", -6.12f, 1);
			Config.move_obj_x ("handle_btn", -4.12f, 1);
			Config.move_obj_x ("sticker_btn", -4.12f, 1);
			Config.move_obj_x ("head_btn", -4.12f, 1);

		}

		if (gameObject.transform.tag == "handle_front" && col.gameObject.tag == "new_handle")
		{

			Config.play_sound("Clik_1 (1)" , 1);
			Config.action_particle("Hit_03" , 1);
			Debug.Log("changing sprite");
			gameObject.transform.GetComponent<SpriteRenderer>().sprite = col.gameObject.GetComponent<SpriteRenderer>().sprite;
			Config.sprite_renderer_bool ("nn", true);
			Config.animation_bool ("nn", true);
			GameManager.Instance.deco = 5;
			Config.btn_bool("nn", true);
			// For bike_no 3 the handle step stores 10 instead of 5, enables tank_btn again, and
			// turns dim layer (3) off and (2) on. The lines after the branch still run, so (5) is
			// also hidden and (4) shown.
			if (GameManager.Instance.bike_no == 3) {

				GameManager.Instance.deco = 10;
				Config.btn_bool("nn", true);
				Config.sprite_renderer_bool ("dim-layer-1 (3)", false);
				Config.sprite_renderer_bool ("dim-layer-1 (2)", true);
				Config.btn_bool("tank_btn",true);
			}
			Config.btn_bool("sticker_btn", true);
			Config.sprite_renderer_bool ("dim-layer-1 (5)", false);
			Config.sprite_renderer_bool ("dim-layer-1 (4)", true);

		}

		if (gameObject.transform.tag == "head_light" && col.gameObject.tag == "new_head")
		{

			Config.play_sound("Clik_1 (1)" , 1);
			Config.action_particle("Hit_03" , 1);
			Debug.Log("changing sprite");
			gameObject.transform.GetComponent<SpriteRenderer>().sprite = col.gameObject.GetComponent<SpriteRenderer>().sprite;
			Config.sprite_renderer_bool ("nn", true);
			Config.animation_bool ("nn", true);
			GameManager.Instance.deco = 6;
			Config.btn_bool("nn", true);
			// The head light step enables no button and leaves the dim layers alone; it only
			// slides three buttons to x -6.12 and moves ring and head_grid.
			Config.move_obj_x ("handle_btn", -6.12f, 1);
			Config.move_obj_x ("sticker_btn", -6.12f, 1);
			Config.move_obj_x ("head_btn", -6.12f, 1);
			Config.move_obj_x ("ring", -3.53f, 1);
			Config.move_obj_x ("head_grid", 8.48f, 1);



		}

		if (gameObject.transform.tag == "sticker" && col.gameObject.tag == "new_sticker")
		{

 				Config.play_sound("Clik_1 (1)" , 1);
			Config.action_particle("Hit_03" , 1);
			Debug.Log("changing sprite");
			gameObject.transform.GetComponent<SpriteRenderer>().sprite = col.gameObject.GetComponent<SpriteRenderer>().sprite;
			Config.sprite_renderer_bool ("nn", true);
			Config.animation_bool ("nn", true);
			GameManager.Instance.deco = 7;
			Config.btn_bool("nn", true);
			Config.btn_bool ("head_btn" , true);
			Config.sprite_renderer_bool ("dim-layer-1 (6)", false);
			Config.sprite_renderer_bool ("dim-layer-1 (5)", true);

		}



    }

}
