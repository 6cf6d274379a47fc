/*
 * xUnit tests that play the game scene by scene. Each test opens one scene, sometimes with a
 * number that changes which bike objects the later checks expect, and lets time pass with
 * Player.Run. It then taps buttons, drags parts onto targets, and checks printed lines,
 * transforms, sprites and button states. A scene change is checked through its printed "scene
 * <index> <name>" line, so each test stops where the next scene would begin. The wait times match
 * the scenes' animations and delays: a shorter wait can make a check or a tap land before a tween
 * or a timer has finished.
 */
using UnityEngine;
using Xunit;

public class BikeFactoryTests
{
	/// <summary>
	/// Player.Find also returns a held inactive object, so this works on hidden parts. A missing
	/// object, renderer or sprite throws a NullReferenceException rather than failing an assertion.
	/// </summary>
	static string Sprite (string name)
	{
		return Player.Find (name).GetComponent<SpriteRenderer> ().sprite.name;
	}

	[Fact]
	public void TitleBuildsTheBoardThenPlayOpensBikeSelect ()
	{
		Play.Open ("main_script");
		// The digging sound counts as a repeating cue: one play after about 1.05 s, and a second
		// after one more second, each paired with a dust particle object.
		Player.Run (1.05f);
		Assert.Equal (1, Play.Count ("sound digging 1 (1) play"));
		Assert.True (Play.Printed ("particles dust_particle play"));
		Player.Run (1f);
		Assert.Equal (2, Play.Count ("sound digging 1 (1) play"));
		Assert.True (Play.Printed ("particles dust_particle (1) play"));
		Play.Step ("more", "more", 0);
		Play.Step ("rate_us", "rate_us", 0);
		// Application.OpenURL prints "url " plus the address, so each link button is checked
		// through that line.
		Assert.True (Play.Printed ("url https://play.google.com/store/apps/developer?id=ObneDor"));
		Assert.True (Play.Printed ("url https://play.google.com/store/apps/details?id=com.tortero.sports.bike.factoryrepairing.simulator"));
		// This wait gives the title time to finish before play is tapped. Player.Press logs an
		// error and sends nothing for an object that is not active.
		Player.Run (6.2f);
		tk2dButton play = Player.Find ("mplay_button").GetComponent<tk2dButton> ();
		Play.Step ("mplay_button", "mplay_button", 0.1f);
		// The play button disables itself once tapped, and tk2dButton.Tap does nothing while
		// disabled, so a second tap cannot start a second load.
		Assert.False (play.enabled);
		Assert.True (Play.Printed ("scene 51 selection_scene"));
	}

	[Fact]
	public void BikeSelectStepsTheCarouselAndKeepsVideoBikesLocked ()
	{
		Play.Open ("selection_scene", 3);
		Player.Run (0.1f);
		// Each Play.Step names the button first and the message it should send second.
		Play.Step ("pre_bike", "pre_bike", 0.1f);
		Assert.True (Play.ButtonOn ("bike (2)") && !Play.ButtonOn ("bike (3)"));
		// The 0.6 s after each carousel step lets its slide finish before the next tap is made.
		Play.Step ("next_bike", "next_bike", 0.6f);
		Assert.True (Play.ButtonOn ("bike (3)") && Play.ButtonOn ("pre_bike") && !Play.ButtonOn ("bike (2)"));
		Play.Step ("next_bike", "next_bike", 0.6f);
		Assert.False (Play.ButtonOn ("bike (1)"));
		Play.Step ("next_bike", "next_bike", 0.6f);
		// At the far end of the carousel both the locked bike button and next_bike are off.
		Assert.False (Play.ButtonOn ("bike") || Play.ButtonOn ("next_bike"));
		Play.Step ("bike", "bike_4", 1);
		Assert.Equal (3, GameManager.Instance.bike_no);
		// The count of exactly one guards against the tap loading LoadingScene twice.
		Assert.Equal (1, Play.Count ("scene 0 LoadingScene"));
		Play.Step ("pre_bike", "pre_bike", 0.6f);
		Assert.True (Play.ButtonOn ("next_bike"));
		Play.Step ("pre_bike", "pre_bike", 0.6f);
		Play.Step ("pre_bike", "pre_bike", 0.6f);
		Assert.True (Play.ButtonOn ("bike (2)") && !Play.ButtonOn ("pre_bike"));
		// Choosing bike (2) turns both bike buttons off and sets bike_no to 1. The 2.5 s wait then
		// reaches road_scene.
		Play.Step ("bike (2)", "bike_1", 0.1f);
		Assert.False (Play.ButtonOn ("bike (2)") || Play.ButtonOn ("bike (3)"));
		Assert.Equal (1, GameManager.Instance.bike_no);
		Player.Run (2.5f);
		Assert.True (Play.Printed ("scene 47 road_scene"));
	}

	[Fact]
	public void RideShowsThePunctureAndTheRedRimOnlyForBike3 ()
	{
		Play.Open ("road_scene", 3);
		Player.Run (3.1f);
		// The third argument of Assert.Equal for floats is a number of decimal places: both values
		// are rounded to three places before comparing.
		Assert.Equal (-0.69f, Play.At ("bike3").localPosition.x, 3);
		Player.Run (7.3f);
		// By about 10.4 s in, bike 3 shows its punctured tyre and red rim in place of the back
		// tyre. The load of drop_bike_scene follows about 2.4 s later.
		Assert.True (Play.Shown ("puncher-tyre3") && Play.Shown ("rim_red"));
		Assert.False (Play.Shown ("back-tyre3"));
		Player.Run (2.4f);
		Assert.True (Play.Printed ("scene 46 drop_bike_scene"));

		// With bike 2 the puncture still shows, but the red rim and bike 3's tyre stay hidden.
		Play.Open ("road_scene", 2);
		Player.Run (11f);
		Assert.True (Play.Shown ("puncher-tyre2"));
		Assert.False (Play.Shown ("rim_red") || Play.Shown ("puncher-tyre3"));
	}

	[Fact]
	public void DeliveryGoesByCartTruckHelicopterOrShip ()
	{
		Play.Open ("drop_bike_scene", 2);
		Player.Run (1f);
		// A drop at about 1.1 s comes too early: Drag_Game3 stays on the bike, so the part can
		// still be dragged.
		Play.Drop ("Layer-0-2", "cart", 0.1f);
		Assert.True (Player.Find ("Layer-0-2").GetComponent<Drag_Game3> ());
		Player.Run (6f);
		Play.Drop ("Layer-0-2", "cart", 4f);
		// Once the drop takes, Drag_Game3 is removed. The bike rides with the cart, so its x is
		// the cart's end x plus the gap between them, 10.02 + 3.32 - 3.09 = 10.25, checked to two
		// places.
		Assert.False (Player.Find ("Layer-0-2").GetComponent<Drag_Game3> ());
		Assert.Equal (10.02f, Play.At ("cart").position.x, 3);
		Assert.Equal (10.02f + 3.32f - 3.09f, Play.At ("Layer-0-2").position.x, 2);
		Assert.True (Play.Shown ("next") && Play.ButtonOn ("next"));
		Play.Step ("next", "next", 2.1f);
		Assert.True (Play.Printed ("scene 43 workshop_1"));

		Play.Open ("drop_bike_scene", 1);
		Player.Run (7f);
		Play.Drop ("Layer-0-2", "truck", 4f);
		// The truck path ends 0.94 left of 10.02, at 9.08, and also shrinks the bike to a scale of
		// about 0.7576.
		Assert.Equal (10.02f - 0.94f, Play.At ("Layer-0-2").position.x, 2);
		Assert.Equal (0.7575735f, Play.At ("Layer-0-2").localScale.x, 3);
		Assert.True (Play.Shown ("next") && Play.ButtonOn ("next"));

		Play.Open ("drop_bike_scene", 3);
		// Bike 3 needs no drag: after 13 s the helicopter has reached 10.16 and next is already
		// shown and enabled.
		Player.Run (13f);
		Assert.True (Play.Shown ("next") && Play.ButtonOn ("next"));
		Assert.Equal (10.16f, Play.At ("heli").localPosition.x, 3);

		Play.Open ("drop_bike_scene", 4);
		Player.Run (0.1f);
		// Bike 4 skips this scene, and ship_scene loads within 0.1 s.
		Assert.True (Play.Printed ("scene 49 ship_scene"));
	}

	[Fact]
	public void ShipSailsOffWithBike4 ()
	{
		Play.Open ("ship_scene", 4);
		Player.Run (7.1f);
		// The hand hint appears by 7.1 s and is hidden by the drop.
		Assert.True (Play.Shown ("hand"));
		Play.Drop ("bike4", "ship", 5f);
		Assert.False (Play.Shown ("hand"));
		Assert.Equal (8.72f, Play.At ("ship").localPosition.x, 3);
		// The bike moves with the ship, so its world x is the ship's 8.72 plus 2.80174, about
		// 11.52.
		Assert.Equal (8.72f + 2.80174f, Play.At ("bike4").position.x, 2);
		Player.Run (1f);
		// The next button slides in to 6.89 within one second after the ship leaves.
		Assert.Equal (6.89f, Play.At ("next").localPosition.x, 3);
		Play.Step ("next", "next", 2.1f);
		Assert.True (Play.Printed ("scene 43 workshop_1"));
	}

	/// <summary>Plays a workshop scene from its intro through every tool button.</summary>
	internal static void RunWorkshop ()
	{
		// The robotic hand's first pass takes about 10.5 s and ends at world x 0. Every later tool
		// step is followed by another pass of the hand.
		Play.Step ("robotic-hand", "rebotic_hand", 10.5f);
		Assert.Equal (0f, Play.At ("robotic-hand").position.x);
		Play.Step ("shower_btn", "shower_btn", 1.1f);
		// The handle button sends vector_, not a message named after the button, which is why the
		// button name and the message are given separately.
		Play.Step ("handle", "vector_", 14f);
		Play.Step ("robotic-hand", "rebotic_hand", 12f);
		// The six tools must be used in this order. Each must already be enabled when its turn
		// comes, which shows that the previous hand pass has unlocked it.
		foreach (string tool in new[] { "iron_btn", "sucker_btn", "dent_filler_btn", "asstar_btn", "poloshing_btn", "dryer_btn" }) {
			Assert.True (Play.ButtonOn (tool));
			// The iron pass hands over to the sucker with its dim layer hidden; stamping shows it again.
			if (tool == "iron_btn" || tool == "sucker_btn" || tool == "dent_filler_btn") Assert.Equal (tool != "sucker_btn", Play.Shown ("dim-layer-1 (2)"));
			Play.Step (tool, tool, 3f);
			Play.Step ("robotic-hand", "rebotic_hand", 25f);
		}
		// Welding comes last, and 9 s later next has slid to 3.92. Callers check which scene line
		// the tap on next prints.
		Play.Step ("welddding_btn", "welddding_btn", 9f);
		Assert.Equal (3.92f, Play.At ("next").localPosition.x, 3);
		Play.Step ("next", "next", 2.1f);
	}

	[Fact]
	public void WorkshopRunsEachToolInTurn ()
	{
		Play.Open ("workshop_1", 2);
		// Bike 2 sets the workshop background to new_sprites[1] as soon as the scene opens.
		Assert.Equal ("new_sprites[1]", Sprite ("bg"));
		RunWorkshop ();
		Assert.True (Play.Printed ("scene 48 engine_scene"));
	}

	[Fact]
	public void EngineTakesEachPartInOrderThenTheTools ()
	{
		Play.Open ("engine_scene", 2);
		Assert.Equal ("new_sprites[2]", Sprite ("eleft"));
		Play.Drop ("down", "engine_collider", 7.5f);
		// Dropping down before the centre part is placed prints nothing, so the parts are accepted
		// only in their order.
		Assert.False (Play.Printed ("colliding..."));
		Play.Drop ("ecenter-part", "engine_collider", 0.1f);
		Play.Drop ("down", "engine_collider", 8f);
		Assert.Equal (1, Play.Count ("colliding..."));
		// An accepted part loses Drag_Game3 and can no longer be dragged.
		Assert.False (Player.Find ("down").GetComponent<Drag_Game3> ());
		foreach (string part in new[] { "ecenter-part", "leftside-lines", "rightside-lines", "eleft", "eright", "ecenter", "elowerPart", "esalancer" })
			Play.Drop (part, "engine_collider", 8f);
		// The total of 9 after the loop means each of its eight drops printed one more line.
		Assert.Equal (9, Play.Count ("colliding..."));
		Play.Step ("hammer", "hammer", 1.1f);
		Play.Drop ("hammer_tool", "engine_collider", 12f);
		Play.Step ("ranch_left", "ranch_left", 1.1f);
		Play.Drop ("rench_tool", "engine_collider", 8f);
		Play.Step ("ranch", "ranch", 1.1f);
		Play.Drop ("ranch_tool_right", "engine_collider", 8f);
		Play.Step ("screw", "screw", 1.1f);
		// Each tool button is tapped before its tool is dropped on the engine. The nuts go in
		// before the screw tool, whose pass needs the longest wait, 20 s.
		Play.Drop ("nuts", "engine_collider", 2.5f);
		Play.Drop ("screw_tool", "engine_collider", 20f);
		Assert.Equal (3.96f, Play.At ("next").localPosition.x, 3);
		Play.Step ("next", "next", 2.1f);
		Assert.True (Play.Printed ("scene 44 puchure_set"));
	}

	[Fact]
	public void PunctureMachineFadesInThePatchedLayer ()
	{
		Play.Open ("puchure_set", 2);
		Assert.Equal (-0.07f, Play.At ("on butn (2)").localPosition.x, 3);
		// The first tap, 0.1 s after opening, plays no machinery sound. The switch answers only
		// after the scene's opening delay.
		Play.Step ("on butn (2)", "on_machine", 0.1f);
		Assert.False (Play.Printed ("sound machinery running (1) play"));
		Player.Run (2f);
		Play.Step ("on butn (2)", "on_machine", 4f);
		// After the second tap and 4 s, the patched layer has faded in past 0.85 alpha and the old
		// layer has faded below 0.05.
		Assert.True (Player.Find ("layer-22").GetComponent<SpriteRenderer> ().color.a > 0.85f);
		Assert.True (Player.Find ("Layer-0-1").GetComponent<SpriteRenderer> ().color.a < 0.05f);
		Play.Step ("next", "next", 2.1f);
		Assert.True (Play.Printed ("scene 45 decoration"));
	}

	[Fact]
	public void DecorationPlacesEachPartThenPaintsTheBike ()
	{
		Play.Open ("decoration");
		Player.Run (3.1f);
		Play.Drop ("rim1", "rim", 0.1f);
		Play.Step ("rim_btn", "rim_btn", 1.1f);
		// A part of the open grid dropped on another part's slot is ignored.
		string seat = Sprite ("seat");
		Play.Drop ("rim1", "seat", 0.5f);
		Assert.Equal (seat, Sprite ("seat"));
		Assert.Equal ("rim", Sprite ("rim"));
		// Only a part from the open grid, dropped on its own slot, replaces that slot's sprite.
		Play.Drop ("rim2", "rim", 0.5f);
		Assert.Equal ("rim2", Sprite ("rim"));
		// Each row holds the button that opens a grid, the part dropped from it, and the slot
		// whose sprite must then equal that part's name.
		string[,] steps = {
			{ "indecator_btn", "back_ind_3", "back_ind" }, { "seat_btn", "seat_1", "seat" }, { "tank_btn", "tank_4", "tank" },
			{ "handle_btn", "handle_2", "handle_front" }, { "sticker_btn", "sticker_5", "sticker" }, { "head_btn", "head_1", "head_light" }
		};
		for (int i = 0; i < steps.GetLength (0); i++) {
			Play.Step (steps [i, 0], steps [i, 0], 1.1f);
			Play.Drop (steps [i, 1], steps [i, 2], 0.2f);
			Assert.Equal (steps [i, 1], Sprite (steps [i, 2]));
		}
		Player.Run (1f);
		Player.Tap ("triangle (2)");
		Player.Run (1f);
		// Tapping triangle (2) turns off triangle (4)'s collider for a while. Player.Tap sends no
		// mouse events to an object whose colliders are all off, so the tap on it is ignored and
		// "triagle 2" prints once.
		Assert.False (Player.Find ("triangle (4)").GetComponent<PolygonCollider2D> ().enabled);
		Player.Tap ("triangle (4)");
		Player.Run (3.2f);
		Assert.Equal (1, Play.Count ("triagle 2"));
		Assert.True (Player.Find ("triangle (4)").GetComponent<PolygonCollider2D> ().enabled);
		Color32 paint = Player.Find ("GameObject").GetComponent<decoration_script> ().colors [2];
		// The cast turns Color32 into Color by dividing each byte by 255. The equality compares
		// the four floats exactly, so both sides must come from the same colour entry.
		foreach (string part in new[] { "tank", "head_yellow", "seat_back", "margad" })
			Assert.Equal ((Color)paint, Player.Find (part).GetComponent<SpriteRenderer> ().color);
		Play.Step ("next", "next", 2.1f);
		Assert.True (Play.Printed ("scene 42 last_scene"));
	}

	[Fact]
	public void Bike3IsReskinnedAndPaintedAsOneSprite ()
	{
		Play.Open ("decoration", 3);
		// Bike 3 hides the shared bike and shows bike4 at 0.56, with rim1 drawn from
		// new_sprites[25].
		Assert.False (Player.Find ("bike").activeSelf);
		Assert.Equal (0.56f, Play.At ("bike4").position.x, 3);
		Assert.Equal ("new_sprites[25]", Sprite ("rim1"));
		Player.Run (3.1f);
		Player.Tap ("triangle (0)");
		Player.Run (4.2f);
		// With bike 3, a colour tap tints only bike_4, the single sprite, and the separate parts
		// such as tank stay white.
		Assert.Equal ((Color)Player.Find ("GameObject").GetComponent<decoration_script> ().colors [0], Player.Find ("bike_4").GetComponent<SpriteRenderer> ().color);
		Assert.Equal (Color.white, Player.Find ("tank").GetComponent<SpriteRenderer> ().color);
	}

	[Fact]
	public void FinalRideThenNextOrHome ()
	{
		Play.Open ("last_scene", 4);
		// With 4, only bike4 is active. bike1 stays at local x 0 because it is inactive and does
		// not move.
		Assert.True (Player.Find ("bike4").activeSelf && !Player.Find ("bike1").activeSelf && !Player.Find ("bike3").activeSelf);
		Player.Run (7.1f);
		Assert.True (Play.Printed ("sound bike_sound (1) play"));
		Assert.Equal (0f, Play.At ("bike1").localPosition.x);
		Player.Run (1f);
		// About 8.1 s in, bike4 has ridden to 12.99 and the home button has dropped to -2.5.
		Assert.Equal (12.99f, Play.At ("bike4").localPosition.x, 3);
		Assert.Equal (-2.5f, Play.At ("home").localPosition.y, 3);
		Play.Step ("next", "next", 2.1f);
		// next sets bike_no to 2 and returns to workshop_1, while home sets it to 1 and opens the
		// selection scene at index 100.
		Assert.Equal (2, GameManager.Instance.bike_no);
		Assert.True (Play.Printed ("scene 43 workshop_1"));

		Play.Open ("last_scene", 4);
		Play.Step ("home", "home", 2.1f);
		Assert.Equal (1, GameManager.Instance.bike_no);
		Assert.True (Play.Printed ("scene 100 selection"));
	}
}
