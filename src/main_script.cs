/*
 * Runs the title intro as one Start coroutine. Five parts move into place one second apart, each
 * with a drag sound, and a second later a digging sound, most with a dust particle. The title
 * board, title move, looping bike move and a pulsing play button follow. mplay_button loads
 * selection_scene, while more and rate_us open external pages through Application.OpenURL.
 */
using System.Collections;
using System.Collections.Generic;
using torvatro;
using UnityEngine;
public class main_script : MonoBehaviour {

	public GameObject title;

	IEnumerator Start () {
		Config.move_obj_y("mpart1", -1.37f, 1);
		Config.play_sound("drag sound (1)",1);
		yield return new WaitForSeconds(1);
		Config.play_sound("digging 1 (1)",1);
		Config.action_particle ("dust_particle", 1);
		Config.move_obj_y ("m2", -1.74f, 1);
		Config.play_sound("drag sound (1)",1);
		yield return new WaitForSeconds(1);
		Config.action_particle ("dust_particle (1)",1);
			Config.play_sound("digging 1 (1)",1);

		Config.move_obj_y ("m3", 0.0f, 1);
		Config.play_sound("drag sound (1)",1);
		yield return new WaitForSeconds(1);
		Config.play_sound("digging 1 (1)",1);
		Config.action_particle ("dust_particle (2)",1);
		Config.move_obj_y("m4", -0.44f, 1);
		Config.play_sound("drag sound (1)",1);
			yield return new WaitForSeconds(1);
			Config.play_sound("digging 1 (1)",1);
		Config.action_particle ("dust_particle (3)",1);
		// The last part gets a digging sound but no dust particle, unlike the four before it.
		Config.move_obj_y("mback-part", -1.37f, 1);
		Config.play_sound("drag sound (1)",1);
		yield return new WaitForSeconds(1);
		Config.play_sound("digging 1 (1)",1);
		Config.move_obj_y("tittle-board", 2.88f, 1);
		Config.play_sound("drag sound (1)",1);
		yield return new WaitForSeconds(1);
		Config.play_sound("Clik_1 (1)",1);
		Config.action_particle ("Hit_03",1); 
		Config.move_gameObject(title,0.0f, 0.04f, 30);
		Config.move_obj_loop("bike",7.57f, 0.43f, 4);
			Config.play_sound("bike (2)",1);

		// The play button appears about 8 s in: six 1 s waits plus this 2 s wait.
		yield return new WaitForSeconds(2);
		Config.sprite_renderer_bool("mplay_button",true);
		Config.action_particle ("CompltPartical",1);
		Config.scale_obj_loop("mplay_button",1.85f, 1.85f, 1);
	}
	void Update () {
		
	}
	/// <summary>
	/// Turns the button off and plays a click before loading selection_scene by name.
	/// </summary>
	void mplay_button()
	{
		Debug.Log("fsffsfffsdfsxfsdfds");
		Config.btn_bool("mplay_button",false);
		Config.play_sound("button (1)",1);
		Application.LoadLevel("selection_scene");
	}
	void more()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=ObneDor");
    }
    void rate_us()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.tortero.sports.bike.factoryrepairing.simulator");
    }
}
