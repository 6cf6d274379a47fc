/*
 * Runs a puncture-repair step for the chosen bike. Awake reskins and repositions scene objects for
 * that bike before the first frame. Start then shows a banner, slides layer-22 and reveals the
 * hand hint and the on button. on_machine plays the machine run, cross-fading layer-22 in and
 * Layer-0-1 out, then brings in the next button with a success effect. next opens scene 45 through
 * LoadingScene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using Config = torvatro.Config;

public class puchure_set : MonoBehaviour {
	/// <summary>
	/// Awake reads only indices 1 to 5, so bike 2 needs at least four entries and bike 4 at least
	/// six; index 0 is not read here.
	/// </summary>
	public Sprite[] new_sprite;
	/// <summary>
	/// Alpha for Layer-0-1. It starts opaque, loses 0.1 on each fade pass in on_machine, and
	/// nothing here resets it.
	/// </summary>
	float j=1;



	/// <summary>
	/// Runs before Start, so the reskin is in place before the hint and button appear; bike numbers
	/// other than 2, 3 and 4 keep the scene as built.
	/// </summary>
	void Awake(){
		if (GameManager.Instance.bike_no == 2) {
			Config._change_sprite ("bg",new_sprite[1]);
			Config._change_sprite ("machine",new_sprite[2]);
			Config._change_sprite ("machine-wire",new_sprite[3]);

			Config._set_position ("on butn (2)",-0.07f, -0.03f);
			Config._set_position ("hand", 0.08f, 0.83f);
			Config._set_position ("machine-wire",1.92f, 0.29f);
			Config._set_position ("machine-pin",0.02f, 1.97f);
			Config._change_layer("machine-wire",2);

			Config.scale_obj ("machine-pin", 0.6852144f,0.6852145f, 0.1f);
						
		}
		if(GameManager.Instance.bike_no == 3){
			Config._change_sprite ("bg",new_sprite[4]);
		}

		if(GameManager.Instance.bike_no == 4){
			Config._change_sprite ("bg",new_sprite[5]);
		}
			
					
	}


	IEnumerator Start () {
		
		ElneRexAds.ShowBanner ( ElneRexAds.BannerPosition.TopRight );
		yield return new WaitForSeconds (1);
		Config.move_obj_x ("layer-22", 3.8f, 1f);
		yield return new WaitForSeconds (1);

		Config.sprite_renderer_bool ("hand", true);
		Config.btn_bool ("on butn (2)", true);
	}

	IEnumerator on_machine(){
		 
		Config.play_sound ("machinery running (1)", 1);
		Config.btn_bool ("on butn (2)", false);
		yield return new WaitForSeconds (0.5f);
		Config.animation_bool ("machine-pin", true);
		yield return new WaitForSeconds (0.5f);
		// Float steps of 0.1 pile up rounding error, so the bound sits half a step above 1 for the
		// last pass to reach 1; j never lands exactly on 0, so the j != 0 test skips no frame.
		for (float i = 0; i < 1.05f; i += 0.1f) {
			// First pass: i = 0 and j = 0.9, so layer-22 starts fully transparent while Layer-0-1
			// is already at 0.9. After eleven passes 0.2 s apart, about 2.2 s, layer-22 is near
			// alpha 1.
			j = j - 0.1f;
			GameObject.Find ("layer-22").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, i);
			if (j != 0)
				GameObject.Find ("Layer-0-1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, j);
			yield return new WaitForSeconds (0.2f);

		
		}
		yield return new WaitForSeconds (0.5f);
		Config.animation_bool ("machine-pin", false);
		Config.play_sound ("machinery running (1)", 0);
		Config.play_sound ("Clik_1 (1)", 1);
		Config.action_particle ("Hit_03", 1);
		yield return new WaitForSeconds (0.5f);
		Config.move_obj_x ("next", 3.91f, 0.5f);
		Config.action_particle ("Gud", 1);
		Config.play_sound ("particles_3 (1)", 1);

	}

	void next() {
		Config.btn_bool ("next", false);
		// Set before the load so the value is already in place when LoadingScene starts.
		LoadingScene.SceneNumber = 45;
  		SceneManager.LoadScene("LoadingScene");
	}

	 

    // Update is called once per frame
    void Update () {

	}
}
