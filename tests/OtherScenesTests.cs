/*
 * Covers the exam, first car-wash, rim, train and second workshop scenes with the Play and Player
 * helpers, pinning the order in which tools must arrive and the counts each stage needs. Clear
 * tags a row of numbered spots and drags a tool over each one several times before letting the
 * game run.
 */
using UnityEngine;
using Xunit;

public class OtherScenesTests
{
	[Fact]
	public void EachExamTakesThermometerThenPressureThenStethoscope ()
	{
		for (int exam = 1; exam <= 5; exam++) {
			Play.Open ("exam" + exam);
			Play.Drop ("thermo", "collider1", 7.5f);
			// 7.5 s after the thermometer lands it has lost its Drag and the pressure machine has
			// slid to -2.5. A second drop does not play its sound again.
			Assert.False (Player.Find ("thermo").GetComponent<Drag> ());
			Assert.Equal (-2.5f, Play.At ("bp_machine").localPosition.x, 2);
			Play.Drop ("thermo", "collider1", 0.1f);
			Assert.Equal (1, Play.Count ("sound thermosound play"));
			Play.Drop ("bp_machine", "collider1", 9f);
			Assert.Equal (-2.58f, Play.At ("check").localPosition.x, 2);
			// Button_green turns on only after the stethoscope, check, has been dropped.
			Assert.False (Play.ButtonOn ("button_green"));
			Play.Drop ("check", "collider1", 8f);
			Assert.True (Play.ButtonOn ("button_green"));
		}
	}

	/// <summary>
	/// Spots are named prefix plus index, so "soap " with 3 spots gives "soap 0" to "soap 2". All
	/// touches on a spot happen before any run.
	/// </summary>
	static void Clear (string tool, string prefix, string tag, int spots, int touches)
	{
		for (int i = 0; i < spots; i++) {
			Player.Tag (prefix + i, tag);
			for (int t = 0; t < touches; t++) Player.Drag (tool, prefix + i);
		}
		Player.Run (1.1f);
	}

	[Fact]
	public void CarWash1CountsEachSpotOnceThroughEveryStage ()
	{
		Play.Open ("carwash1");
		Clear ("soap", "soap ", "soap_tag", 118, 2);
		// Two touches on each of 118 spots count 118, one per spot, and are still not enough; the
		// 119th spot, "soap 118", ends the soap stage.
		Assert.Equal (118, GameManager.Instance.soapcount);
		Assert.True (Player.Find ("soap").GetComponent<Drag> ());
		Assert.False (Play.ButtonOn ("btn1"));
		Clear ("soap", "soap ", "soap_tag", 119, 1);
		Assert.False (Player.Find ("soap").GetComponent<Drag> ());
		Assert.True (Play.ButtonOn ("btn1"));
		Clear ("pipe2", "soap ", "soap_tag", 118, 1);
		// The pipe2 pass over the same spots removes pipe1's Drag and turns on btn3.
		Assert.False (Player.Find ("pipe1").GetComponent<Drag> ());
		Assert.True (Play.ButtonOn ("btn3"));
		Clear ("ruster", "rust ", "scratch_tag", 3, 4);
		Assert.False (Player.Find ("ruster").GetComponent<Drag> ());
		Clear ("duster", "dust ", "dt_tag", 6, 4);
		Assert.True (Play.ButtonOn ("btn2"));
		Clear ("tool", "dent ", "dent_tag", 4, 4);
		Player.Run (1f);
		Assert.Equal (4f, Play.At ("next").localPosition.x, 3);
	}

	[Fact]
	public void RimTakesItsPiecesInOrder ()
	{
		Play.Open ("rim");
		Play.Drop ("boundry", "rim_collider", 0.1f);
		// Dropped first, boundry does not collide; the rim takes it only after the tyre.
		Assert.False (Play.Printed ("colliding..."));
		foreach (string piece in new[] { "tyre", "boundry", "center-part-2", "lines_layer", "lines_layer (1)", "lines_layer (2)" }) {
			Play.Drop (piece, "rim_collider", 9f);
			Assert.False (Player.Find (piece).GetComponent<Drag_Game3> ());
			// A parked piece cannot trigger its branch again as the jaws and the collider move.
			Assert.False (Player.Find (piece).GetComponent<BoxCollider> ().enabled);
		}
		Assert.Equal (6, Play.Count ("colliding..."));
		// Parked on GameObject from the turned jaw, the piece keeps the angle it was turned to.
		Assert.Equal (-59.248f, Play.At ("lines_layer (1)").eulerAngles.z, 2);
		Assert.Equal (3.85f, Play.At ("next").localPosition.x, 3);
	}

	[Fact]
	public void TrainRunsItsLegsThenAsksForAMissingScene ()
	{
		Play.Open ("trainscene");
		Assert.Null (Player.Find ("car_body"));
		// The train is in place at 4.4 s, the camera at 9.2 s and next at 15.4 s; next then asks
		// for build index 68, which the build list lacks.
		Player.Run (4.4f);
		Assert.InRange (Play.At ("train").localPosition.x, 1.2f, 1.34f);
		Player.Run (4.8f);
		Assert.Equal (9.5f, Play.At ("tk2dCamera").localPosition.x, 3);
		Player.Run (6.2f);
		Assert.Equal (13.21f, Play.At ("next").localPosition.x, 3);
		Play.Step ("next", "next1", 2.1f);
		Assert.True (Play.Printed ("error: Scene with build index: 68 couldn't be loaded because it has not been added to the build settings."));
	}

	[Fact]
	public void SecondWorkshopEndsAskingForTheRim ()
	{
		// The scene opens with bike_no 3 before the shared workshop moves run.
		Play.Open ("workshop_11", 3);
		BikeFactoryTests.RunWorkshop ();
		Assert.True (Play.Printed ("scene 50 rim"));
	}
}
