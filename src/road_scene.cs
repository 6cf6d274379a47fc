/*
 * Plays the puncture cutscene once from Start. The chosen bike rides in, the background scrolls,
 * the bike tips and a puncture sound plays. The tyre animations then stop and the back tyre is
 * swapped for the punctured one, and text and character slide in before drop_bike_scene loads.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using Config = torvatro.Config;

public class road_scene : MonoBehaviour {

   // Use this for initialization
   IEnumerator Start () {
		
		
		// Object names are built from bike_no, so the scene needs bike1 to bike4 and the matching
		// tyre objects. Each wait below matches the duration of the move before it.
		Config.move_obj_x ("bike"+GameManager.Instance.bike_no, -0.69f, 3);
   		yield return new WaitForSeconds (3);
		Config.move_obj_x ("bg", -13.92f, 4);
   		yield return new WaitForSeconds (4);

		// RotateTo takes an absolute angle, so the later call to -25.64 tilts the bike further
		// from this pose rather than adding to it.
		iTween.RotateTo(GameObject.Find("bike"+GameManager.Instance.bike_no),iTween.Hash("x",-12.64f,
			"easetype", iTween.EaseType.linear, "time", 0.2f));
		
		Config.play_sound ("punctured", 1);

		Config.move_obj_x ("bg", -16.92f, 1);
		yield return new WaitForSeconds (0.5f);
		Config.play_sound ("punctured", 0);
		yield return new WaitForSeconds (1.5f);
		Config.animation_bool ("back-tyre"+GameManager.Instance.bike_no, false);
		Config.animation_bool ("front-tyre"+GameManager.Instance.bike_no, false);


		iTween.RotateTo(GameObject.Find("bike"+GameManager.Instance.bike_no),iTween.Hash("x",-25.64f,
			"easetype", iTween.EaseType.linear, "time", 0.2f));
		yield return new WaitForSeconds (0.5f);
		Config.sprite_renderer_bool ("puncher-tyre"+GameManager.Instance.bike_no, true);

		Config.sprite_renderer_bool ("back-tyre"+GameManager.Instance.bike_no, false);
		Config.move_obj_y ("text", 1.65f, 1);
		Config.move_obj_x ("character", -3.11f, 1f);
   		yield return new WaitForSeconds (0.7f);
		Config.play_sound ("Whoa! The Ride (1)", 1);
		if (GameManager.Instance.bike_no == 3) {
			Config.sprite_renderer_bool ("rim_red", true);
		}
		yield return new WaitForSeconds (2.5f);
			
		// The next scene is loaded directly by name rather than through LoadingScene.
		LoadingScene.SceneNumber = 46;
		Application.LoadLevel ("drop_bike_scene");
   }
	
	// Update is called once per frame
	void Update () {
		
	}
}
