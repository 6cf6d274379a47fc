/*
 * Checks parts all the games share: the persistent AdsManager and its banner, interstitial and
 * rewarded handling, the rewarded unlock buttons on selection_scene with their PlayerPrefs record,
 * the exit popup and the hub train. The tests drive ad loading through test calls on the ad
 * classes, such as TestMarkLoaded, TestFailToLoad, TestClose and TestSetReady. Each show is
 * therefore checked both before and after its ad is marked ready.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class SharedPartsTests
{
	[Fact]
	public void FirstAdsManagerSurvivesAndServesEveryBannerPosition ()
	{
		Play.Boot ();
		Player.Run (0.1f);
		Assert.True (Play.Printed ("ad initialize app_id"));
		Assert.True (Play.Printed ("ad interstitial requested"));
		AdsManager first = AdsManager.instance;
		Player.Load ("LoadingScene");
		Player.Run (0.1f);
		// After a scene reload the first manager still exists and is still the instance, and
		// initialization has run only once.
		Assert.True (first);
		Assert.Same (first, AdsManager.instance);
		Assert.Equal (1, Play.Count ("ad initialize app_id"));
		ElneRexAds.ShowBanner (ElneRexAds.BannerPosition.TopLeft);
		ElneRexAds.ShowBanner (ElneRexAds.BannerPosition.TopRight);
		ElneRexAds.ShowBanner (ElneRexAds.BannerPosition.TopSmart);
		ElneRexAds.ShowBanner (ElneRexAds.BannerPosition.TopCcenter);
		first.Hide_Banner ();
		// The last eight lines are read. Each banner is logged followed by a hide line, and the
		// last hide comes from Hide_Banner. TopSmart logs as SmartBanner Top and TopCcenter as
		// Banner Top.
		int n = Player.Output.Count;
		Assert.Equal (new[] { "ad banner Banner TopLeft", "ad banner hidden", "ad banner Banner TopRight", "ad banner hidden",
			"ad banner SmartBanner Top", "ad banner hidden", "ad banner Banner Top", "ad banner hidden" },
			new[] { Player.Output [n - 8], Player.Output [n - 7], Player.Output [n - 6], Player.Output [n - 5],
				Player.Output [n - 4], Player.Output [n - 3], Player.Output [n - 2], Player.Output [n - 1] });
	}

	[Fact]
	public void AdsShowOnlyOnceATestMarksThemLoaded ()
	{
		Play.Boot ();
		Player.Run (0.1f);
		AdsManager ads = AdsManager.instance;
		// Two loads plus the failure below make three rewarded requests in all, as asserted.
		ads.Load_RewardBasedVideo ();
		ads.Load_RewardBasedVideo ();
		// However often it is reloaded, a failure is handled once and retried once.
		RewardBasedVideoAd.TestFailToLoad ();
		Assert.Equal (1, Play.Count ("HandleRewardBasedVideoFailedToLoad event received with message: No fill"));
		Assert.Equal (3, Play.Count ("ad rewarded requested"));
		ads.Show_Rewarded_Video ();
		ads.Show_Unity_Video_Ad ();
		// Neither show logs anything while no ad is loaded.
		Assert.DoesNotContain (Player.Output, l => l.EndsWith (" shown") || l.StartsWith ("ad unity video"));
		// An interstitial failure is logged but requests no new interstitial.
		ads.HandleOnAdFailedToLoad (null, new AdFailedToLoadEventArgs { Message = "No fill" });
		Assert.True (Play.Printed ("HandleFailedToReceiveAd event received with message: No fill"));
		Assert.Equal (1, Play.Count ("ad interstitial requested"));

		RewardBasedVideoAd.TestMarkLoaded ();
		Assert.True (ads.is_reward_loaded ());
		ads.Show_Rewarded_Video ();
		Assert.True (Play.Printed ("ad rewarded shown"));
		Advertisement.TestSetReady (ShowResult.Finished);
		ads.Show_Unity_Video_Ad ();
		Assert.True (Play.Printed ("ad unity video default Finished"));

		InterstitialAd.TestMarkLoaded ();
		// A loaded interstitial is shown on the next LoadingScene load and a new one is requested;
		// the hub still opens within 2 s more.
		Player.Load ("LoadingScene");
		Player.Run (0.1f);
		Assert.True (Play.Printed ("ad interstitial shown"));
		Assert.Equal (2, Play.Count ("ad interstitial requested"));
		Player.Run (2f);
		Assert.True (Play.Printed ("scene 100 selection"));
	}

	static void Unlock (string button)
	{
		// The tap carries no message name, and the 0.1 s run lets its result take effect.
		Player.Tap (button);
		Player.Run (0.1f);
	}

	[Fact]
	public void RewardedVideoUnlocksTheBikeForGood ()
	{
		Play.Open ("selection_scene");
		Player.Run (0.1f);
		// Locked bike 4 goes through no other button, and no number passes for the ad's result.
		foreach (string other in new[] { "bike (2)", "nosuchbutton" }) Play.Step (other, "bike_4", 1);
		// HandleShowResult with 2 unlocks nothing: there is no LoadingScene line beyond the
		// boot's, Video4 stays and bike_no stays 1.
		Player.Press ("Video4_button", "HandleShowResult", 2);
		Assert.Equal (1, Play.Count ("scene 0 LoadingScene"));
		Assert.True (Player.Find ("Video4") && GameManager.Instance.bike_no == 1);
		Button button = Player.Find ("Video3_button").GetComponent<Button> ();
		// Before a rewarded video has loaded, Video3_button is not interactable, shows lockIcon,
		// and a tap leaves it locked.
		Assert.False (button.interactable);
		Assert.Equal ("lockIcon", Player.Find ("Video3").GetComponent<Image> ().sprite.name);
		Unlock ("Video3_button");
		Assert.True (Player.Find ("Video3"));

		RewardBasedVideoAd.TestMarkLoaded ();
		Player.Run (0.1f);
		// Once the video is marked loaded, the button becomes interactable within 0.1 s.
		Assert.True (button.interactable);
		// A Google video unlocks only on its reward, and only the button that showed it.
		Unlock ("Video4_button");
		Assert.True (Play.Printed ("ad rewarded shown"));
		// Closing without a reward unlocks nothing. The next video is shown from Video3_button, so
		// its reward removes Video3 alone and stores 1 under that button's name.
		RewardBasedVideoAd.TestClose (false);
		RewardBasedVideoAd.TestMarkLoaded ();
		Player.Run (0.1f);
		Unlock ("Video3_button");
		Assert.True (Player.Find ("Video4") && Player.Find ("Video3"));
		RewardBasedVideoAd.TestClose (true);
		Player.Run (0.1f);
		Assert.False (Player.Find ("Video3"));
		Assert.True (Player.Find ("Video4"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Video3_button"));
		// The unlocked button's script is gone and no longer answers the shared ad's failures.
		int requests = Play.Count ("ad rewarded requested");
		// One failure now brings exactly one new request.
		RewardBasedVideoAd.TestFailToLoad ();
		Assert.Equal (requests + 1, Play.Count ("ad rewarded requested"));
		Player.Press ("next_bike", "next_bike");
		Player.Press ("next_bike", "next_bike");
		// Two next_bike presses leave bike (1) enabled.
		Assert.True (Player.Find ("bike (1)").GetComponent<tk2dButton> ().enabled);

		// Rebooting with keepPrefs keeps the stored 1, so Video3 stays unlocked.
		Play.Boot (keepPrefs: true);
		Player.Load ("selection_scene");
		Player.Run (0.1f);
		Assert.False (Player.Find ("Video3"));
		Assert.True (Player.Find ("Video4"));
	}

	[Fact]
	public void UnityVideoUnlocksOnlyWhenFinished ()
	{
		Play.Open ("selection_scene");
		// Skipped and Failed both leave Video4 locked, and Skipped also logs a warning. Finished
		// removes it and stores 1 for Video4_button.
		foreach (ShowResult result in new[] { ShowResult.Skipped, ShowResult.Failed }) {
			Advertisement.TestSetReady (result);
			Player.Run (0.1f);
			Unlock ("Video4_button");
			Assert.True (Player.Find ("Video4"));
		}
		Assert.True (Play.Printed ("warning: ------------------------Video was skipped - Do NOT reward the player-------------------------------"));
		Advertisement.TestSetReady (ShowResult.Finished);
		Player.Run (0.1f);
		Unlock ("Video4_button");
		Assert.False (Player.Find ("Video4"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Video4_button"));
	}

	[Fact]
	public void ExitPopupHidesTheMainPageAndAnswersItsButtons ()
	{
		Play.Open ("mainscene");
		Player.Run (0.1f);
		Player.Key ("Escape");
		// Escape opens the popup with one of ExitPopUp's arrayOfColors and hides play, rate-us and
		// more-games.
		Assert.True (Player.Find ("ExitPopBg").activeSelf);
		Assert.Contains (Player.Find ("ExitPopBg").GetComponent<Image> ().color, Player.Find ("ExitPopUp").GetComponent<ExitPopUp> ().arrayOfColors);
		Assert.False (Player.Find ("play").activeSelf || Player.Find ("rate-us").activeSelf || Player.Find ("more-games").activeSelf);
		Player.Press ("no", "NoButton");
		Assert.False (Player.Find ("ExitPopBg").activeSelf);
		// No closes the popup, resets its colour to white and shows the three buttons again.
		Assert.Equal (Color.white, Player.Find ("ExitPopBg").GetComponent<Image> ().color);
		Assert.True (Player.Find ("play").activeSelf && Player.Find ("rate-us").activeSelf && Player.Find ("more-games").activeSelf);
		Player.Press ("rate", "rateButton");
		Player.Press ("more", "moreFunButton");
		Player.Press ("yes", "YesButton");
		Assert.True (Play.Printed ("url https://play.google.com/store/apps/details?id=com.examplestudio.mechanic.simulator.car.repairing"));
		Assert.True (Play.Printed ("url https://play.google.com/store/apps/developer?id=Example+Studio"));
		Assert.True (Play.Printed ("quit"));
		// Four button sounds play, one each for no, rate, more and yes, along with the two urls
		// and the quit line.
		Assert.Equal (4, Play.Count ("sound buttonAudioSource once"));
	}

	[Fact]
	public void HubTrainArrivesAndItsCarsOpenTheGames ()
	{
		Play.Boot ();
		Player.Run (2.1f);
		// Pressed before the train stops, button1 leaves cars at x 0. After arrival the train is
		// at -6.8, wheels3 stops and button1 shows.
		Player.Press ("button1", "button11");
		Assert.Equal (0f, Play.At ("cars").position.x);
		Player.Run (5.6f);
		Assert.Equal (-6.8f, Play.At ("train").localPosition.x, 3);
		Assert.False (Player.Find ("wheels3").GetComponent<Animator> ().enabled);
		Assert.True (Player.Find ("button1").GetComponent<SpriteRenderer> ().enabled);
		Player.Press ("button1", "button11");
		Player.Run (2.3f);
		// Button1 slides cars to -3.52 and enables button2, which slides them back to 0.
		Assert.Equal (-3.52f, Play.At ("cars").localPosition.x, 3);
		Assert.True (Player.Find ("button2").GetComponent<tk2dButton> ().enabled);
		Player.Press ("button2", "button22");
		Player.Run (2.3f);
		Assert.Equal (0f, Play.At ("cars").localPosition.x, 3);
		Player.Press ("car3", "car33");
		Player.Run (2.1f);
		// Car3 loads build index 65.
		Assert.True (Play.Printed ("scene 65 main_script"));

		Play.Boot ();
		Player.Run (2.1f);
		Player.Press ("car5", "car55");
		Player.Run (2.1f);
		Assert.True (Play.Printed ("error: Scene with build index: 67 couldn't be loaded because it has not been added to the build settings."));
		// Car5 goes through LoadingScene before asking for index 67, so the loading line is second
		// to last and the error is last.
		Assert.Equal ("scene 0 LoadingScene", Player.Output [Player.Output.Count - 2]);
	}
}
