/*
 * Drives the bike selection screen as a vertical carousel of four bikes where only the front
 * bike's button is enabled. next_bike steps the carousel forward and pre_bike steps it back. Each
 * bike_N handler locks all four buttons and stores the choice in GameManager.Instance.bike_no.
 * After half a second it opens scene 47 through LoadingScene. The carousel position lives in the
 * static counter, which both step methods read and write.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using Config = torvatro.Config;

public class selection_scene : MonoBehaviour {
    
	/// <summary>
	/// Static, so it keeps its value across scene loads; Start zeroes it. Values 0 to 3 select the
	/// four carousel layouts in next_bike.
	/// </summary>
	static int counter = 0;

	void Start () {
		counter = 0;
		ElneRexAds.ShowBanner ( ElneRexAds.BannerPosition.TopRight );		
		
	}

	/// <summary>
	/// All four buttons are disabled before the half-second wait, so the choice cannot be changed
	/// before the scene switches.
	/// </summary>
	IEnumerator bike_1(){
		Config.play_sound ("button (2)", 1);
		Config.action_particle ("Hit_03", 1);
		Config.btn_bool ("bike", false);
		Config.btn_bool ("bike (1)", false);
		Config.btn_bool ("bike (2)", false);
		Config.btn_bool ("bike (3)", false);
		GameManager.Instance.bike_no = 1;
		yield return new WaitForSeconds (.5f);
		LoadingScene.SceneNumber = 47;
  		SceneManager.LoadScene("LoadingScene");

	}
	IEnumerator bike_2(){
		Config.play_sound ("button (2)", 1);
		Config.action_particle ("Hit_03", 1);
		Debug.Log ("2");
		Config.btn_bool ("bike", false);
		Config.btn_bool ("bike (1)", false);
		Config.btn_bool ("bike (2)", false);
		Config.btn_bool ("bike (3)", false);
		GameManager.Instance.bike_no = 2;
		yield return new WaitForSeconds (.5f);
		LoadingScene.SceneNumber = 47;
  		SceneManager.LoadScene("LoadingScene");

	}

	IEnumerator bike_3(){
		Config.play_sound ("button (2)", 1);
		Config.action_particle ("Hit_03", 1);
		Config.btn_bool ("bike", false);
		Config.btn_bool ("bike (1)", false);
		Config.btn_bool ("bike (2)", false);
		Config.btn_bool ("bike (3)", false);
		GameManager.Instance.bike_no = 3;
		yield return new WaitForSeconds (.5f);
		LoadingScene.SceneNumber = 47;
  		SceneManager.LoadScene("LoadingScene");
	}

	IEnumerator bike_4(){
		Config.play_sound ("button (2)", 1);
		Config.action_particle ("Hit_03", 1);
		Config.btn_bool ("bike", false);
		Config.btn_bool ("bike (1)", false);
		Config.btn_bool ("bike (2)", false);
		Config.btn_bool ("bike (3)", false);
		GameManager.Instance.bike_no = 4;
		yield return new WaitForSeconds (.5f);
		LoadingScene.SceneNumber = 47;
  		SceneManager.LoadScene("LoadingScene");

	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Increments counter before laying out the carousel. With counter starting at 0, the first tap
	/// shows layout 1, and layout 0 is reached only when pre_bike sets counter to -1. In each
	/// layout the front bike moves to y about -0.76 at the larger scale, the previous front bike
	/// moves to y -5.69, and the rest stay small behind.
	/// </summary>
	void next_bike(){
		counter++;
		Debug.Log (counter+"");
		if (counter == 0) {

			Config.btn_bool ("bike (3)", false);
			Config.btn_bool ("bike", false);
			Config.btn_bool ("bike (1)", false);
			Config.btn_bool ("bike (2)", true);
			Config.move_obj ("bike (2)",0.03f,-0.75f, 0.5f);
			Config.move_obj ("bike (3)",0.04f, 1.67f,0.5f);
			Config.scale_obj ("bike (3)", 0.3922123f,0.3922123f, 0.5f);
			Config.move_obj ("bike (1)",0.04f, 3.15f,0.5f);
			Config.scale_obj ("bike (1)", 0.3602318f,0.3602318f, 0.5f);
			Config.move_obj ("bike",0.06f, 4.52f,0.5f);
		}
		if (counter == 1) {
			Config.btn_bool ("bike (3)", true);
			Config.btn_bool ("bike", false);
			Config.btn_bool ("bike (1)", false);
			Config.btn_bool ("bike (2)", false);
			Config.move_obj ("bike (2)",0.03f,-5.69f, 0.5f);
			Config.move_obj ("bike (3)",0.04f,-0.76f,0.5f);
			Config.scale_obj ("bike (3)", 0.6839286f,0.6839286f, 0.5f);
			Config.move_obj ("bike (1)",0.04f, 1.72f,0.5f);
			Config.scale_obj ("bike (1)", 0.3602318f,0.3602318f, 0.5f);
			Config.move_obj ("bike",0.06f, 3.02f,0.5f);
			Config.btn_bool ("pre_bike", true);


		}
		if (counter == 2) {
			Config.btn_bool ("bike (3)", false);
			Config.btn_bool ("bike", false);
			// Unity's bool conversion of the Find result is false when no active object named
			// Video3 exists, so the front button is enabled only then.
			if(GameObject.Find("Video3") == false)
				Config.btn_bool ("bike (1)", true);
			Config.btn_bool ("bike (2)", false);
			Config.move_obj ("bike (3)",0.03f,-5.69f, 0.5f);
			Config.move_obj ("bike (1)",0.04f, -0.76f, 0.5f);
			Config.scale_obj ("bike (1)", 0.6839286f,0.6839286f, 0.5f);
			Config.move_obj ("bike",0.04f, 1.72f,0.5f);
			Config.scale_obj ("bike", 0.3602318f, 0.3602318f,0.5f);
			Config.btn_bool ("pre_bike", true);
		}
		if (counter == 3) {
			Config.btn_bool ("bike (3)", false);
			if(GameObject.Find("Video4") == false)
				Config.btn_bool ("bike", true);
			Config.btn_bool ("bike (1)", false);
			Config.btn_bool ("bike (2)", false);
			// Layout 3 is the last one, so the forward button is switched off here; pre_bike turns
			// it back on.
			Config.btn_bool ("next_bike", false);
			Config.move_obj ("bike (1)", 0.03f, -5.69f, 0.5f);
			Config.move_obj ("bike", 0.04f,-0.76f,0.5f);
			Config.scale_obj ("bike", 0.6839286f,0.6839286f, 0.5f);
			Config.btn_bool ("pre_bike", true);


		}
		
	}
	
	/// <summary>
	/// Steps back by setting counter two below its value and calling next_bike, which adds one
	/// before laying out. For example, at counter 2 it sets 0, next_bike makes it 1, and bike (3)
	/// comes to the front. At counter 1 it goes to -1, which gives layout 0, so the back button is
	/// disabled. Each branch leaves counter one below where it started, so no later check also
	/// fires, and counter 0 does nothing.
	/// </summary>
	void pre_bike(){
		if (counter == 1) {
			counter = -1;
			next_bike ();
			Config.btn_bool ("pre_bike", false);
			Config.btn_bool ("next_bike", true);
		}
		if (counter == 2) {
			counter = 0;
			next_bike ();
			Config.btn_bool ("next_bike", true);
		}
		if (counter == 3) {
			counter = 1;
			next_bike ();
			Config.btn_bool ("next_bike", true);
		}
	}
	
}
