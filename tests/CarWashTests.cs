/*
 * Plays the car-wash game from its title to its final screen with the Play and Player helpers.
 * Rub, Clean and WashUpToDust hold the shared moves. Clean gives every spot one touch too few,
 * checks that the next control is still closed, then gives the last touch and checks that it
 * opens, so each stage's exact touch count is pinned from both sides. WashUpToDust sets carCount
 * to 3 after the wash scene loads, which is why the full wash ends in paint3. Tags set in an
 * earlier stage stay on the spots, so later stages pass a null tag for the same spots.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class CarWashTests
{
	/// <summary>Drags a tool onto a spot, tagged as the scene would tag it, a number of times.</summary>
	static void Rub (string tool, string spot, string tag, int times)
	{
		// A null tag keeps whatever tag the spot already has. The tag is applied even when times
		// is 0.
		if (tag != null) Player.Tag (spot, tag);
		for (int i = 0; i < times; i++) {
			Player.Drag (tool, spot);
			// The game runs 0.2 s after every touch, whereas Clear in OtherScenesTests drags a
			// spot several times before running.
			Player.Run (0.2f);
		}
	}

	/// <summary>A tool button is switched on; a next button has slid in.</summary>
	static bool Open (string next)
	{
		// A next button counts as open once its x is within 0.01 of -4.02, meaning it has slid in.
		// Any other control counts as open when its tk2dButton is enabled.
		return next.StartsWith ("next_button") ? Math.Abs (Play.At (next).position.x + 4.02f) < 0.01f : Play.ButtonOn (next);
	}

	/// <summary>Rubs each spot with a tool: the next step stays closed until the last touch, then opens.</summary>
	static void Clean (string tool, string tag, int times, string next, params string[] spots)
	{
		// Example: with times 9 on dust1 and dust2, dust1 gets 9 touches and dust2 gets 8, and the
		// ninth touch on dust2 comes below. With times 1 the last spot gets 0 touches here, though
		// Rub still tags it.
		foreach (string spot in spots) Rub (tool, spot, tag, spot == spots.Last () ? times - 1 : times);
		// The first 3.5 s wait shows the step stays closed even given time; the second gives it
		// time to switch on or slide in.
		Player.Run (3.5f);
		Assert.False (Open (next), next);
		// The last spot was already tagged in the loop above, so no tag is passed.
		Rub (tool, spots.Last (), null, 1);
		Player.Run (3.5f);
		Assert.True (Open (next), next);
	}

	static string Bubble (int i)
	{
		return "bubbles (" + i + ")";
	}

	/// <summary>Opens wash3, afresh or as the next car of the session, and plays it through the dry step.</summary>
	static void WashUpToDust (bool sameSession = false)
	{
		// With sameSession, wash3 is reloaded without booting, so GameManager and PlayerPrefs
		// state from the previous car are kept. Otherwise Play.Open boots afresh.
		if (sameSession) Player.Load ("wash3");
		else Play.Open ("wash3");
		// This is set after the load, which makes the wash end in build index 35, paint3.
		GameManager.Instance.carCount = 3;
		Player.Run (0.2f);
		Play.Step ("scene_off", "scene_fun", 1.1f);
		Play.Step ("air_button", "air_button_fun", 11);
		Play.Step ("dry_button", "dry_button_fun", 2);
		// The dry stain takes nine touches, the count the dry-stain test pins.
		Rub ("dry_machine", "stains_car", null, 9);
		Player.Run (1.5f);
	}

	[Fact]
	public void TitleSoundsAndOpensCarSelectAfterHalfASecond ()
	{
		Play.Open ("mainscene_Game2");
		Player.Run (0.1f);
		// Both sounds play within 0.1 s.
		Assert.True (Play.Printed ("sound welcome play") && Play.Printed ("sound police-horn play"));
		GameObject bgs = Player.Find ("bgs");
		Play.Step ("rateus", "rateus1", 0.6f);
		Play.Step ("moregames", "moregames1", 0.6f);
		// Rateus and moregames each print their store url.
		Assert.True (Play.Printed ("url https://play.google.com/store/apps/details?id=com.example.policecarwash"));
		Assert.True (Play.Printed ("url https://play.google.com/store/apps/developer?id=ExampleStudio"));
		Play.Step ("play", "play1", 0.4f);
		// The scene change is delayed: nothing has loaded 0.4 s after play, index 22 has loaded by
		// 0.6 s, and bgs is the same object afterwards.
		Assert.False (Play.Printed ("scene 22 scene1_Game2"));
		Player.Run (0.2f);
		Assert.True (Play.Printed ("scene 22 scene1_Game2"));
		Assert.Same (bgs, Player.Find ("bgs"));
	}

	[Fact]
	public void CarSelectStopsAtSevenStepsAndOpensTheWash ()
	{
		Play.Open ("scene1_Game2");
		Player.Run (0.1f);
		Play.Step ("left", "Left_but_fun", 0.1f);
		// At the first car, left does nothing, not even its click sound.
		Assert.False (Play.Printed ("sound clickb play"));
		// Seven steps of 10 reach 70, the limit. An eighth press turns righta off, and one step
		// left to 60 turns it on again.
		for (int i = 0; i < 7; i++) Play.Step ("righta", "Right_but_fun", 2.1f);
		Assert.Equal (70f, Play.At ("main_car_obj").position.x, 2);
		Play.Step ("righta", "Right_but_fun", 0.1f);
		Assert.False (Play.ButtonOn ("righta"));
		Play.Step ("left", "Left_but_fun", 2.1f);
		Assert.Equal (60f, Play.At ("main_car_obj").position.x, 2);
		Assert.True (Play.ButtonOn ("righta"));
		Play.Step ("car8", "carh", 2.1f);
		// Car8 sets carCount 8 and loads build index 32, wash8.
		Assert.Equal (8, GameManager.Instance.carCount);
		Assert.True (Play.Printed ("scene 32 wash8"));
	}

	[Fact]
	public void WashRunsEveryToolInOrderThenOpensThePaintScene ()
	{
		WashUpToDust ();
		Assert.True (Play.ButtonOn ("dust_button"));
		Play.Step ("dust_button", "dust_button_fun", 2);
		// Dust takes 9 touches on each of dust1 and dust2.
		Clean ("tyre_brush", "dusts", 9, "sponge_button", "dust1", "dust2");
		// The bubbles run from "bubbles (1)" to "bubbles (78)". The sponge stage tags them dropss,
		// and the shower stage relies on those tags with 6 touches each.
		string[] bubbles = Enumerable.Range (1, 78).Select (Bubble).ToArray ();
		Play.Step ("sponge_button", "sponge_button_fun", 2);
		Clean ("wash_sponge", "dropss", 1, "next_button", bubbles);
		Play.Step ("next_button", "next_button_fun", 1.1f);
		Play.Step ("shower_button", "shower_button_fun", 2);
		Clean ("water_shower", null, 6, "viper_button", bubbles);
		Play.Step ("viper_button", "viper_button_fun", 2);
		// The viper clears small1 to small7 and the cloth clears big1 to big9, one touch each.
		Clean ("viper", "smalls", 1, "cloth_button", Enumerable.Range (1, 7).Select (i => "small" + i).ToArray ());
		Play.Step ("cloth_button", "cloth_button_fun", 2);
		Clean ("cloth", "bigs", 1, "next_button1", Enumerable.Range (1, 9).Select (i => "big" + i).ToArray ());
		Play.Step ("next_button1", "next_button_fun1", 1.1f);
		string[] drops = { "paint_drop", "paint_drop1", "paint_drop2" };
		Play.Step ("paint_button", "paint_button_fun", 2);
		// The drops are tagged paintsss for the shiner shower. The sponge stage first tags
		// shining_layer and rubs it once, then needs 3 touches per drop, and the machine needs 12
		// touches on shining_layer.
		Clean ("shiner_shower", "paintsss", 1, "paint_sponge_button", drops);
		Play.Step ("paint_sponge_button", "paint_sponge_button_fun", 2);
		Rub ("shiner_sponge", "shining_layer", "shines", 1);
		Clean ("shiner_sponge", null, 3, "paint_machine_button", drops);
		Play.Step ("paint_machine_button", "paint_machine_button_fun", 2);
		Clean ("shiner_machine", null, 12, "next_button2", "shining_layer");
		Play.Step ("next_button2", "next_button_fun2", 2.1f);
		// CarCount 3 from WashUpToDust sends the last next button to build index 35, paint3.
		Assert.True (Play.Printed ("scene 35 paint3"));
	}

	[Fact]
	public void NextCarOfTheSessionNeedsTheFullDustCountAgain ()
	{
		// Both passes need exactly 9 touches per dust spot, so the dust count from the first car
		// does not carry over to the second.
		foreach (bool sameSession in new[] { false, true }) {
			WashUpToDust (sameSession);
			Play.Step ("dust_button", "dust_button_fun", 2);
			Clean ("tyre_brush", "dusts", 9, "sponge_button", "dust1", "dust2");
		}
	}

	[Fact]
	public void DryStainNeedsNineTouchesAndTheToolThenLosesItsDrag ()
	{
		Play.Open ("wash1");
		Player.Run (0.2f);
		Play.Step ("scene_off", "scene_fun", 1.1f);
		Play.Step ("air_button", "air_button_fun", 11);
		Play.Step ("dry_button", "dry_button_fun", 2);
		// Eight touches leave dry_machine draggable and dust_button off. The ninth removes
		// dry_drag and turns dust_button on within 1.5 s.
		Rub ("dry_machine", "stains_car", null, 8);
		Assert.True (Player.Find ("dry_machine").GetComponent<dry_drag> ());
		Assert.False (Play.ButtonOn ("dust_button"));
		Rub ("dry_machine", "stains_car", null, 1);
		Player.Run (1.5f);
		Assert.False (Player.Find ("dry_machine").GetComponent<dry_drag> ());
		Assert.True (Play.ButtonOn ("dust_button"));
	}

	[Fact]
	public void BrushIgnoresSpotsThatAreNotDust ()
	{
		WashUpToDust ();
		Play.Step ("dust_button", "dust_button_fun", 2);
		// Tagged bigs, dust1 is not treated as dust: nine brush touches leave its alpha at 1 and
		// staincount at 0.
		Rub ("tyre_brush", "dust1", "bigs", 9);
		Assert.Equal (1f, Player.Find ("dust1").GetComponent<SpriteRenderer> ().color.a, 3);
		Assert.Equal (0, GameManager.Instance.staincount);
	}

	[Fact]
	public void NextWithAnUnknownCarLoadsNothingAndBackOpensCarSelect ()
	{
		Play.Open ("wash2");
		GameManager.Instance.carCount = 9;
		Player.Run (0.1f);
		Play.Step ("next_button2", "next_button_fun2", 2.1f);
		// The one "scene 0 " line is the LoadingScene printed at boot; with carCount 9,
		// next_button2 adds no scene line of its own.
		Assert.Single (Player.Output, l => l.StartsWith ("scene 0 "));
		Play.Step ("back", "back_button_fun", 2.1f);
		Assert.True (Play.Printed ("scene 22 scene1_Game2"));
	}

	[Fact]
	public void PaintShopRecordsEachPanelChoice ()
	{
		Play.Open ("paint3");
		Player.Run (0.2f);
		Play.Step ("scene_off", "scene_fun", 0.1f);
		// Pressed before the shutter opens, scene_off plays no darkness sound.
		Assert.False (Play.Printed ("sound darkness_on play"));
		Play.Step ("shutter_open", "open_fun", 3.1f);
		// The shutter rises to y 8 within 3.1 s.
		Assert.Equal (8f, Play.At ("shutter").localPosition.y, 3);
		Play.Step ("scene_off", "scene_fun", 1.1f);
		Rub ("collider_one", "red_f", null, 1);
		// Before a colour is picked, rubbing with the gun prints nothing. After red it prints its
		// line, and within 3 s the gun loses gun_drag.
		Assert.False (Play.Printed ("ho rha hai..."));
		Play.Step ("color_button", "color_button_fun", 0.6f);
		Assert.False (Player.Find ("redcolor").activeSelf);
		Player.Press ("red", "color_fun", 2);
		Player.Run (1.1f);
		// Each panel records the number it was pressed with (red 2, tyres 4, stickers 3, hooters
		// 12), and only the matching object shows, such as t4 or hooter1212.
		Assert.Equal (2, GameManager.Instance.panelcolorcount);
		Assert.True (Player.Find ("redcolor").activeSelf && !Player.Find ("orangecolor").activeSelf);
		Rub ("collider_one", "red_f", null, 1);
		Assert.True (Play.Printed ("ho rha hai..."));
		Player.Run (3f);
		Assert.False (Player.Find ("gun").GetComponent<gun_drag> ());
		Play.Step ("tyre_button", "tyre_button_fun", 0.6f);
		Player.Press ("t", "tyre_fun", 4);
		Player.Run (1.1f);
		Assert.Equal (4, GameManager.Instance.paneltyrecount);
		Assert.True (Player.Find ("t4").activeSelf && !Player.Find ("t11").activeSelf && !Player.Find ("t7").activeSelf);
		Play.Step ("sticker_button", "sticker_button_fun", 0.6f);
		Player.Press ("s", "sticker_fun", 3);
		Player.Run (1.1f);
		Assert.Equal (3, GameManager.Instance.panelstickercount);
		Play.Step ("hooter_button", "hooter_button_fun", 0.6f);
		Player.Press ("h", "hooter_fun", 12);
		Player.Run (3f);
		Assert.Equal (12, GameManager.Instance.panelhootercount);
		Assert.True (Player.Find ("hooter1212").GetComponent<SpriteRenderer> ().enabled);
		Play.Step ("next_button2", "next_button_fun2", 2.1f);
		// The last next button loads build index 41.
		Assert.True (Play.Printed ("scene 41 last_scene_Game2"));
	}

	[Fact]
	public void FinalScreenAnimatesTheChosenTyresAndItsButtonsLeave ()
	{
		Play.Boot ();
		// The count is set between Boot and Load, so last_scene_Game2 starts with four tyres
		// already chosen.
		GameManager.Instance.paneltyrecount = 4;
		Player.Load ("last_scene_Game2");
		Player.Run (1f);
		// A choice of 4 tyres animates tyre44s and tyre444 but not tyre11s.
		Assert.True (Player.Find ("tyre44s").GetComponent<Animator> ().enabled && Player.Find ("tyre444").GetComponent<Animator> ().enabled);
		Assert.False (Player.Find ("tyre11s").GetComponent<Animator> ().enabled);
		Assert.True (Player.Find ("light").GetComponent<Animator> ().enabled);
		Assert.Equal (-2f, Play.At ("main").position.x, 1);
		Play.Step ("home_button", "home_button_fun", 0.1f);
		// The single LoadingScene line is the boot's own; home adds none within 0.1 s.
		Assert.Equal (1, Play.Count ("scene 0 LoadingScene"));
		Play.Step ("menu_button", "menu_button_fun", 1.1f);
		// Menu_button turns itself off and reverse_button slides to y -1.44; reverse then loads
		// build index 22.
		Assert.False (Play.ButtonOn ("menu_button"));
		Assert.Equal (-1.44f, Play.At ("reverse_button").localPosition.y, 2);
		Play.Step ("reverse_button", "reverse_button_fun", 2.1f);
		Assert.True (Play.Printed ("scene 22 scene1_Game2"));
	}
}
