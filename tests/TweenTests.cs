/*
 * Each test opens a scene with Play.Open, advances time with Player.Run and checks positions,
 * scales, angles or enabled flags at chosen moments. Sample steps time in 1/30-second frames and
 * reads a value after each frame, so looping or pulsing motion can be judged by its extremes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class TweenTests
{
	static List<float> Sample (Func<float> read, float seconds)
	{
		var values = new List<float> ();
		// Runs seconds * 30 frames, so 4 seconds gives 120 samples.
		for (int i = 0; i < seconds * 30; i++) {
			Player.Run (1f / 30);
			values.Add (read ());
		}
		return values;
	}

	[Fact]
	public void BikeTitleBuildsTheBoardThenPulsesPlayAndLoopsTheBike ()
	{
		Play.Open ("main_script");
		Player.Run (0.5f);
		// The value after 0.5 s is half the value after 1 s.
		Assert.Equal (-0.685f, Play.At ("mpart1").localPosition.y, 2);
		Player.Run (0.5f);
		Assert.Equal (-1.37f, Play.At ("mpart1").localPosition.y, 3);
		// 7.9 s in total, the button is still hidden; it must be shown by 8.1 s.
		Player.Run (6.9f);
		Assert.False (Player.Find ("mplay_button").GetComponent<SpriteRenderer> ().enabled);
		Player.Run (0.2f);
		Assert.True (Player.Find ("mplay_button").GetComponent<SpriteRenderer> ().enabled);
		List<float> scale = Sample (() => Play.At ("mplay_button").localScale.x, 1.5f);
		Assert.InRange (scale.Max (), 1.8f, 1.85f);
		Assert.Contains (scale, s => s < 1.1f);
		List<float> bike = Sample (() => Play.At ("bike").localPosition.x, 4f);
		Assert.InRange (bike.Max (), 7.4f, 7.57f);
		// Differences between consecutive samples; a drop below -5 in one frame shows the bike
		// jumped back to restart its loop.
		Assert.Contains (bike.Zip (bike.Skip (1), (a, b) => b - a), d => d < -5f);
		// y follows x in proportion: y = 0.43 * x / 7.57.
		Assert.Equal (0.43f * bike.Last () / 7.57f, Play.At ("bike").localPosition.y, 2);
	}

	[Fact]
	public void CarTitleMovesPlayBySpeedAndRocksTheTitle ()
	{
		Play.Open ("mainscene");
		Player.Run (0.6f);
		Assert.Equal (-1.2f, Play.At ("play").position.y, 2);
		Player.Run (0.6f);
		Assert.Equal (-2.33f, Play.At ("play").position.y, 3);
		List<float> z = Sample (() => Play.At ("title").localEulerAngles.z, 1.7f);
		Assert.InRange (z.Max (), 24.9f, 25f);
		Assert.InRange (z.Min (), 0f, 0.6f);
	}

	[Fact]
	public void ShowerPassCallsComp1WhenItEnds ()
	{
		Play.Open ("car1");
		Player.Run (0.1f);
		// shower11 leaves the son button on; the pass itself is what this test is about.
		Player.Find ("son").GetComponent<tk2dButton> ().enabled = true;
		Player.Press ("son", "son1");
		BoxCollider shower = Player.Find ("shower").GetComponent<BoxCollider> ();
		// The pass is still running 3.1 s after the press and must finish before 3.3 s.
		Player.Run (3.1f);
		Assert.True (shower.enabled);
		Assert.True (Play.At ("shower").localPosition.x < 2.2f);
		Player.Run (0.2f);
		Assert.False (shower.enabled);
		Assert.Equal (2.2f, Play.At ("shower").localPosition.x, 3);
	}

	[Fact]
	public void ParkingTheBikeStopsTheHintHand ()
	{
		Play.Open ("drop_bike_scene");
		Player.Run (6.5f);
		Vector3 before = Play.At ("hand").position;
		Player.Run (0.2f);
		Assert.NotEqual (before.x, Play.At ("hand").position.x);
		Player.Drag ("Layer-0-2", "truck");
		// After the drop the hand's x position must stay fixed.
		Vector3 stopped = Play.At ("hand").position;
		Player.Run (1f);
		Assert.Equal (stopped.x, Play.At ("hand").position.x);
		Assert.False (Player.Find ("hand").GetComponent<SpriteRenderer> ().enabled);
	}
}
