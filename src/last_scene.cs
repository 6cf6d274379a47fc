/*
 * Plays the closing scene. Awake switches on the one bike object that matches
 * GameManager.Instance.bike_no. The Start coroutine then runs a timed sequence of object moves,
 * sounds and particles, ending with that bike and the home object moving. The next and home
 * methods write bike_no and LoadingScene.SceneNumber before loading the scene named LoadingScene.
 */
using System.Collections;
using System.Collections.Generic;
using torvatro;
using UnityEngine;
using UnityEngine.SceneManagement;
public class last_scene : MonoBehaviour {

	/// <summary>
	/// Only the field matching bike_no is activated; a value outside 1 to 4 leaves all four as they
	/// are in the scene.
	/// </summary>
	public GameObject bike1, bike2, bike3, bike4;

	// Use this for initialization
	void Awake()
	{
		if (GameManager.Instance.bike_no == 1)
		{
			bike1.SetActive(true);

		} 
		if (GameManager.Instance.bike_no == 2)
		{
			bike2.SetActive(true);

		} 

		if (GameManager.Instance.bike_no == 3)
		{
			bike3.SetActive(true);

		} 
		if (GameManager.Instance.bike_no == 4)
		{
			bike4.SetActive(true);

		} 
	}
	/// <summary>
	/// Timing: text and character move over 1 s, the music starts at 0.5 s and both move away at 2
	/// s; a bike branch then waits 4 s while bg moves, and 1 s into the bike's move the sounds,
	/// home move and particle fire, about 7 s in all.
	/// </summary>
	IEnumerator Start()
	{
		ElneRexAds.ShowBanner (ElneRexAds.BannerPosition.TopLeft);
		Config.move_obj_y("text", 2.27f, 1.0f);
		Config.move_obj_x("character", -3.31f, 1.0f);
		yield return new WaitForSeconds(0.5f);
		Config.play_sound("Enjoy The Ride (1)",1);
		yield return new WaitForSeconds(1.5f);
		Config.move_obj_y("text", 5.0f, 1.0f);
		Config.move_obj_x("character", -6.31f, 1.0f);
		// The four branches differ only in which bike object moves; the home move and sounds run
		// in the same frame in any order.
		if (GameManager.Instance.bike_no == 2) {
			Config.move_obj_x ("bg", -13.92f, 4f);
			yield return new WaitForSeconds (4f);
			Config.move_obj_x (bike2.name, 12.99f, 2f);
			yield return new WaitForSeconds (1f);
			Config.play_sound("particles_3 (1)",1); 
			Config.play_sound	("bike_sound (1)");
			Config.move_obj ("home", 0.2f, -2.5f, 1.0f);
			Config.action_particle ("Gud",1);



		}
		if (GameManager.Instance.bike_no == 1) {
			Config.move_obj_x ("bg", -13.92f, 4f);
			yield return new WaitForSeconds (4f);
			Config.move_obj_x (bike1.name, 12.99f, 2f);
			yield return new WaitForSeconds (1f);
			Config.move_obj("home", 0.2f, -2.5f, 1.0f);
			Config.play_sound("particles_3 (1)",1); 
			Config.play_sound	("bike_sound (1)");
			Config.action_particle ("Gud",1);


		}
		if (GameManager.Instance.bike_no == 3) {
			Config.move_obj_x ("bg", -13.92f, 4f);
			yield return new WaitForSeconds (4f);
			Config.move_obj_x (bike3.name, 12.99f, 2f);
			yield return new WaitForSeconds (1f); 
			Config.move_obj("home", 0.2f, -2.5f, 1.0f);
			Config.play_sound("particles_3 (1)",1); 
			Config.play_sound	("bike_sound (1)");
			Config.action_particle ("Gud",1);


		}

		if (GameManager.Instance.bike_no == 4) {
			Config.move_obj_x ("bg", -13.92f, 4f);
			yield return new WaitForSeconds (4f);
			Config.move_obj_x (bike4.name, 12.99f, 2f);
			yield return new WaitForSeconds (1f); 
			Config.move_obj("home", 0.2f, -2.5f, 1.0f);
			Debug.Log ("abccc");
			Config.play_sound("particles_3 (1)",1); 
			Config.play_sound	("bike_sound (1)");
			Config.action_particle ("Gud",1);


		}

	}
	/// <summary>
	/// bike_no is written before the load, so whatever reads it after the scene change sees 2.
	/// </summary>
	void next()
	{
		GameManager.Instance.bike_no = 2;

		Config.btn_bool("next", false);
		LoadingScene.SceneNumber = 43;
		SceneManager.LoadScene("LoadingScene", LoadSceneMode.Single);
	}
	/// <summary>
	/// Same as next, but stores bike_no 1 and a different scene number.
	/// </summary>
	void home()
	{
		GameManager.Instance.bike_no = 1;

		Config.btn_bool("home", false);
		LoadingScene.SceneNumber = 100;
		SceneManager.LoadScene("LoadingScene", LoadSceneMode.Single);
	}
	void Update () {
		
	}
}
