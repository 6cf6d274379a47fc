/*
 * Plays the ship scene intro from Start. Text and character slide in while a rescue sound plays,
 * then slide back out. The background scrolls for four seconds, after which the fan sound is
 * stopped and an animated hand hint is shown. next opens scene 43 through LoadingScene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using Config = torvatro.Config;

public class ship_scene : MonoBehaviour {

   IEnumerator Start () {
		Config.move_obj_y ("text", 1.89f, 1);
   		Config.move_obj_x ("character", -3.44f, 1f);
   		yield return new WaitForSeconds (0.5f);
   		Config.play_sound ("resue_sound", 1);
   		yield return new WaitForSeconds (2.5f);
   		Config.move_obj_x ("character",-7.44f,1f);
		Config.move_obj_y ("text", 5, 1);
	
		Config.move_obj_x ("bg", -2.88f, 4);
   		yield return new WaitForSeconds (4);
		Config.play_sound ("fan (1)", 0);
   		Config.sprite_renderer_bool ("hand", true);
   		Config.animation_bool ("hand", true);
   }

	// Update is called once per frame
	void Update () {

	}
	void next(){
		Config.btn_bool ("next", false);
		LoadingScene.SceneNumber = 43;
  		SceneManager.LoadScene("LoadingScene");
	}
}
