/*
 * Plays the car-repair game through its title screen, car select, workshop and final screen. The
 * tests press buttons and drag tools through the Play and Player helpers, then assert on printed
 * output lines, object positions, button states and GameManager counts. Every test begins with
 * Play.Open or RepairUpToSponge, and both boot afresh, so no test carries state from another. The
 * waits after each step are part of what is checked: an assertion made before a move or slide has
 * finished would fail.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CarRepairTests
{
	/// <summary>
	/// Index 0 maps to the bare name and any other index adds a suffix, so 3 gives "soap-buble (3)"
	/// and the 52 bubbles are indices 0 to 51.
	/// </summary>
	static string Bubble (int i)
	{
		return i == 0 ? "soap-buble" : "soap-buble (" + i + ")";
	}

	/// <summary>Plays car1's workshop from the air pump up to the sponge on the car.</summary>
	static void RepairUpToSponge ()
	{
		// Opening car1 reboots with a clean PlayerPrefs file, so any presses the calling test made
		// before this are discarded. The presses below follow the workshop's order, and the chain
		// test shows that a tool pressed out of turn does not move.
		Play.Open ("car1");
		Player.Run (0.5f);
		Play.Step ("air-btn", "air_btn_fun", 4);
		Play.Step ("btn-off", "bb112", 8);
		Play.Step ("btn-on", "oo11", 8);
		Play.Step ("btn-off", "bb112", 10);
		Play.Step ("btn-on", "oo11", 8);
		Play.Step ("dent-btn", "dent11", 3);
		Play.Step ("don", "don1", 27);
		Play.Step ("welding-btn", "wellding11", 3);
		Play.Step ("won", "won1", 25);
		Play.Step ("next-btn", "next1", 8);
		Play.Step ("sponge-btn", "sponge11", 2);
	}

	static void Sponge (int bubble)
	{
		// The tag goes on before the drag because an untagged target does not count: in the
		// counting test, the drag onto soap-buble (53) adds nothing to showerCount.
		Player.Tag (Bubble (bubble), "bubbles");
		Player.Drag ("sponge", Bubble (bubble));
		Player.Run (0.2f);
	}

	[Fact]
	public void TitleSoundsBlinksAndOpensCarSelect ()
	{
		Play.Open ("mainscene");
		Player.Run (0.4f);
		// By 0.4 s the horn has played and the top-right banner has been requested.
		Assert.True (Play.Printed ("sound police-horn play"));
		Assert.True (Play.Printed ("ad banner Banner TopRight"));
		SpriteRenderer eyes = Player.Find ("close_eyes").GetComponent<SpriteRenderer> ();
		// The closed-eyes sprite blinks: it is on at 0.4 s, off by 0.6 s, on again by 1.6 s and
		// off by 2.1 s.
		Assert.True (eyes.enabled);
		Player.Run (0.2f);
		Assert.False (eyes.enabled);
		Player.Run (1f);
		Assert.True (eyes.enabled);
		Player.Run (0.5f);
		Assert.False (eyes.enabled);
		Play.Step ("rateus", "rateus1", 0);
		Play.Step ("moregames", "moregames1", 0);
		Play.Step ("policy", "Policy", 0);
		Assert.True (Play.Printed ("url https://sites.google.com/view/examplestudio/privacy_policy"));
		// Each of the three buttons above prints exactly one url line.
		Assert.Equal (3, Player.Output.Count (l => l.StartsWith ("url ")));
		// The object is captured before the scene change so the Same check below can show that
		// this bgs object survives into scene1.
		GameObject bgs = Player.Find ("bgs");
		Play.Step ("play", "play1", 2.1f);
		Assert.True (Play.Printed ("sound click play"));
		// Play loads build index 88, scene1, within 2.1 s of the press.
		Assert.True (Play.Printed ("scene 88 scene1"));
		Assert.Same (bgs, Player.Find ("bgs"));
	}

	[Fact]
	public void CarSelectArrowsStopAtTheirLimits ()
	{
		Play.Open ("scene1");
		Player.Run (0.1f);
		Play.Step ("left", "Left_but_fun", 1.1f);
		// At the first car, left switches itself off and the car row stays at x 0.
		Assert.False (Play.ButtonOn ("left"));
		Assert.Equal (0f, Play.At ("main_car_obj").position.x);
		Play.Step ("righta", "Right_but_fun", 0.5f);
		// Half a second into a move the row is at 5, halfway through one 10-unit step, and both
		// arrows stay off until the move ends.
		Assert.False (Play.ButtonOn ("left") || Play.ButtonOn ("righta"));
		Assert.Equal (5f, Play.At ("main_car_obj").position.x, 3);
		Player.Run (0.6f);
		Assert.True (Play.ButtonOn ("left") && Play.ButtonOn ("righta"));
		// One press above plus eight here makes nine steps of 10, which puts the row at 90.
		for (int i = 1; i < 9; i++) Play.Step ("righta", "Right_but_fun", 1.1f);
		Assert.Equal (90f, Play.At ("main_car_obj").position.x, 2);
		Play.Step ("righta", "Right_but_fun", 1.1f);
		// A tenth press reaches the right limit: righta turns off, left stays on, count stays 9
		// and the row does not move.
		Assert.False (Play.ButtonOn ("righta"));
		Assert.True (Play.ButtonOn ("left"));
		Assert.Equal (9, GameManager.Instance.count);
		Assert.Equal (90f, Play.At ("main_car_obj").position.x, 2);
		Play.Step ("car10", "carj", 2.1f);
		// Tapping car10 sets carCount to 10 and loads build index 11.
		Assert.Equal (10, GameManager.Instance.carCount);
		Assert.True (Play.Printed ("scene 11 car10"));
	}

	[Fact]
	public void WorkshopChainRunsFromAirPumpToNext3 ()
	{
		Play.Open ("car1");
		Player.Run (0.5f);
		// Pressed before the air pump, dent-btn leaves the dent machine at rest; RepairUpToSponge
		// then reboots the scene.
		Play.Step ("dent-btn", "dent11", 3);
		Assert.Equal (0f, Play.At ("dent-machine").localPosition.x);
		RepairUpToSponge ();
		// After their steps the dent machine has slid to -7 and next-btn to -2.58.
		Assert.Equal (-7f, Play.At ("dent-machine").localPosition.x, 3);
		Assert.Equal (-2.58f, Play.At ("next-btn").localPosition.y, 3);
		// All 52 bubbles are touched, and 3 s later the sponge no longer has its Drag_Game1
		// component.
		for (int i = 0; i < 52; i++) Sponge (i);
		Player.Run (3f);
		Assert.False (Player.Find ("sponge").GetComponent<Drag_Game1> ());
		Play.Step ("shower-btn", "shower11", 4);
		Play.Step ("son", "son1", 30);
		Play.Step ("viper-btn", "wiperFunc", 9);
		Play.Step ("cleaner-btn", "cleaner11", 15);
		// After the cleaner, the second next button has slid in to x 4.3.
		Assert.Equal (4.3f, Play.At ("next-btn2").localPosition.x, 3);
		Play.Step ("next-btn2", "next2", 3);
		Play.Step ("hooter-btn", "hooter1", 3);
		Play.Step ("orange", "orange11", 2);
		// Picking orange records hooterCount 1.
		Assert.Equal (1, GameManager.Instance.hooterCount);
		Play.Step ("tyre-btn", "tyre11", 3);
		Player.Press ("tyre6", "one_fun", 6);
		Player.Run (2);
		// As asserted, the tyre6 press leads to tyreCount 5 and the sticker5 press to stickerCount
		// 4.
		Assert.Equal (5, GameManager.Instance.tyreCount);
		Play.Step ("sticker-btn", "sticker11", 3);
		Player.Press ("sticker5", "two_fun", 5);
		Player.Run (4);
		Assert.Equal (4, GameManager.Instance.stickerCount);
		Assert.Equal (-2.58f, Play.At ("next-btn3").localPosition.y, 3);
		tk2dButton next3 = Player.Find ("next-btn3").GetComponent<tk2dButton> ();
		Play.Step ("next-btn3", "next3", 2.1f);
		// Pressing next-btn3 disables it, and car1's chain ends by loading build index 12,
		// last_main1.
		Assert.False (next3.enabled);
		Assert.True (Play.Printed ("scene 12 last_main1"));
	}

	[Fact]
	public void SpongeCountsEachBubbleOnceAndHandsOffAt52 ()
	{
		RepairUpToSponge ();
		Player.Drag ("sponge", "soap-buble (53)");
		Player.Run (0.2f);
		// This drag onto an untagged target and the repeated bubble 0 together leave showerCount
		// at 1.
		Sponge (0);
		Sponge (0);
		Assert.Equal (1, GameManager.Instance.showerCount);
		// Bubbles 1 to 50 bring the total to 51, one short of the 52 needed, so the shower stays
		// off and the sponge keeps its drag.
		for (int i = 1; i < 51; i++) Sponge (i);
		Player.Run (2f);
		Assert.False (Play.ButtonOn ("shower-btn"));
		Assert.True (Player.Find ("sponge").GetComponent<Drag_Game1> ());
		// The 52nd bubble removes the sponge's drag within 0.5 s, but the shower button turns on
		// only between 0.5 s and 3 s later, and "in11" prints once.
		Sponge (51);
		Player.Run (0.5f);
		Assert.False (Player.Find ("sponge").GetComponent<Drag_Game1> ());
		Assert.False (Play.ButtonOn ("shower-btn"));
		Player.Run (2.5f);
		Assert.True (Play.ButtonOn ("shower-btn"));
		Assert.Equal (1, Play.Count ("in11"));
	}

	[Fact]
	public void HornPagesStopAtTheLastPage ()
	{
		RepairUpToSponge ();
		// Four pages of 10 reach 40, the last page. A fifth press turns nxt off without moving the
		// row, and bck steps back to 30 and turns nxt on again.
		for (int i = 0; i < 4; i++) Play.Step ("nxt", "nxt_but_fun", 1.1f);
		Assert.Equal (40f, Play.At ("main_c_obj").position.x, 2);
		Play.Step ("nxt", "nxt_but_fun", 1.1f);
		Assert.False (Play.ButtonOn ("nxt"));
		Assert.Equal (40f, Play.At ("main_c_obj").position.x, 2);
		Play.Step ("bck", "bck_but_fun", 1.1f);
		Assert.Equal (30f, Play.At ("main_c_obj").position.x, 2);
		Assert.True (Play.ButtonOn ("nxt"));
	}

	[Fact]
	public void Next3OfTheLastCarOpensItsFinalScreen ()
	{
		Play.Open ("car10");
		Player.Run (0.1f);
		Play.Step ("next-btn3", "next3", 2.1f);
		// For car10, next3 loads build index 21, last_main10, where car1's loads 12.
		Assert.True (Play.Printed ("scene 21 last_main10"));
	}

	[Fact]
	public void FinalScreenShowsTheChoicesDrivesOffAndGoesHome ()
	{
		Play.Open ("last_main1");
		// The counts are in place before the first 0.1 s run, so the screen starts with them.
		GameManager.Instance.hooterCount = 2;
		GameManager.Instance.stickerCount = 3;
		GameManager.Instance.tyreCount = 4;
		Player.Run (0.1f);
		// With hooter 2, sticker 3 and tyre 4, only h4, st4, t5 and t55 of the listed sprites are
		// on, and every other listed variant must be off.
		string[] shown = { "h4", "st4", "t5", "t55" };
		foreach (string part in new[] { "h1", "h2", "h3", "h4", "h5", "st1", "st3", "st4", "st5", "t1", "t5", "t55", "t6" })
			Assert.Equal (shown.Contains (part), Player.Find (part).GetComponent<SpriteRenderer> ().enabled);
		Player.Run (1.5f);
		// By 1.6 s the t5 wheel has turned; by 7.1 s the car has driven to x 8 and home has slid
		// to -2.2.
		Assert.NotEqual (0f, Play.At ("t5").localEulerAngles.z);
		Player.Run (5.5f);
		Assert.Equal (8f, Play.At ("car1").localPosition.x, 3);
		Assert.Equal (-2.2f, Play.At ("home").localPosition.y, 3);
		Play.Step ("home", "home1", 2.1f);
		// Home loads build index 100, selection.
		Assert.True (Play.Printed ("scene 100 selection"));
	}
}
