/*
 * Wraps Google Mobile Ads banners, interstitials and rewarded videos plus Unity Ads behind one
 * object that survives scene loads. Awake keeps one copy in the static instance field, and Start
 * initializes both SDKs, builds a hidden default banner and requests the first interstitial. The
 * ad objects live in static fields, so every Banner_* and show method depends on Start having run
 * first. Interstitials and rewarded videos are requested again right after each show, and load
 * failures trigger new requests from their event handlers.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;

public class AdsManager : MonoBehaviour
{
	/// <summary>
	/// Starts null; Banner_Default in Start gives it its first value, and each Banner_* method
	/// replaces it with a new view after hiding the old one.
	/// </summary>
	private static BannerView bannerView;
	private static InterstitialAd interstitial;
	/// <summary>
	/// Set in Start to the SDK's shared instance, which ElneRex_Rewarded_Canvas also loads and
	/// listens on; Start requests no video, so one loads only when Load_RewardBasedVideo or the
	/// canvas asks.
	/// </summary>
	public static RewardBasedVideoAd rewardBasedVideo;

	public static AdsManager instance;

	void Awake ()
	{
		// A second copy, for example from reloading the scene that holds this object, is removed
		// at once so its Start never runs and the SDKs and ads are set up only once.
		if (instance) {
			DestroyImmediate (gameObject);
		} else {
			DontDestroyOnLoad (gameObject);
			instance = this;
		}
	}

	// Use this for initialization
	void Start ()
	{
        MobileAds.Initialize(ElneRexAds.app_id);
        // Builds the hidden default banner so bannerView is non-null before any Banner_* or
        // Hide_Banner call, since each of them calls Hide on it first.
        Banner_Default ();

		Advertisement.Initialize (ElneRexAds.unity_ad_id);
		Load_Interstitial ();

		rewardBasedVideo = RewardBasedVideoAd.Instance;
	}


	// Returns an ad request tagged for child-directed treatment.
	private AdRequest CreateAdRequest ()
	{
        return new AdRequest.Builder()
			.TagForChildDirectedTreatment (true)
				.Build ();
	}

	#region For Banner

	public void Banner_Top_Smart ()
	{
		// The current view is hidden before the field is pointed at the new one; every Banner_*
		// method below repeats this step.
		bannerView.Hide ();
        bannerView = new BannerView(ElneRexAds.banner_id, AdSize.SmartBanner, AdPosition.Top);
        // Load a banner ad.
        bannerView.LoadAd (CreateAdRequest ());
	}

	public void Banner_Bottom_Smart ()
	{
		bannerView.Hide ();
        bannerView = new BannerView(ElneRexAds.banner_id, AdSize.SmartBanner, AdPosition.Bottom);
        // Load a banner ad.
        bannerView.LoadAd (CreateAdRequest ());
	}

	public void Banner_Top_Left ()
	{
		bannerView.Hide ();
        bannerView = new BannerView(ElneRexAds.banner_id, AdSize.Banner, AdPosition.TopLeft);
        // Load a banner ad.
        bannerView.LoadAd (CreateAdRequest ());
	}

	public void Banner_Top_Right ()
	{
		bannerView.Hide ();
        bannerView = new BannerView(ElneRexAds.banner_id, AdSize.Banner, AdPosition.TopRight);
        // Load a banner ad.
        bannerView.LoadAd (CreateAdRequest ());
	}

	public void Banner_Top_Center ()
	{
		bannerView.Hide ();
        bannerView = new BannerView(ElneRexAds.banner_id, AdSize.Banner, AdPosition.Top);
        // Load a banner ad.
        bannerView.LoadAd (CreateAdRequest ());
	}

	public void Banner_Bottom_Left ()
	{
		bannerView.Hide ();
        bannerView = new BannerView(ElneRexAds.banner_id, AdSize.Banner, AdPosition.BottomLeft);
        // Load a banner ad.
        bannerView.LoadAd (CreateAdRequest ());
	}

	public void Banner_Bottom_Center ()
	{
		bannerView.Hide ();
        bannerView = new BannerView(ElneRexAds.banner_id, AdSize.Banner, AdPosition.Bottom);
        // Load a banner ad.
        bannerView.LoadAd (CreateAdRequest ());
	}

	public void Banner_Bottom_Right ()
	{
		bannerView.Hide ();
        bannerView = new BannerView(ElneRexAds.banner_id, AdSize.Banner, AdPosition.BottomRight);
        // Load a banner ad.
        bannerView.LoadAd (CreateAdRequest ());
	}

	public void Hide_Banner ()
	{
		bannerView.Hide ();
	}

	// Default Ad
	public void Banner_Default ()
	{
        bannerView = new BannerView(ElneRexAds.banner_id, AdSize.Banner, AdPosition.TopLeft);
        AdRequest request = CreateAdRequest ();
		// Load a banner ad.
		bannerView.LoadAd (request);
		// Hidden right after the load request, so no banner is on screen until a Banner_* method
		// is called.
		bannerView.Hide ();
	}

	#endregion

	#region For Interestial

	public void Load_Interstitial ()
	{
        // A new InterstitialAd is built on each call, so the handlers are attached to that new
        // object and the field always points at the latest request.
        interstitial = new InterstitialAd (ElneRexAds.interstatial_id);
		// Called when an ad request has successfully loaded.
		interstitial.OnAdLoaded += this.HandleOnAdLoaded;
		// Called when an ad request failed to load.
		interstitial.OnAdFailedToLoad += this.HandleOnAdFailedToLoad;
		// Called when the ad is opened.
		interstitial.OnAdOpening += this.HandleOnAdOpened;
		// Called when the ad is closed.
		interstitial.OnAdClosed += this.HandleOnAdClosed;
		// Called when the ad click caused the user to leave the application.
		interstitial.OnAdLeavingApplication += this.HandleOnAdLeavingApplication;

        // Create an ad request.
        AdRequest request = CreateAdRequest ();
		// Load the interstitial with the request.
		interstitial.LoadAd (request);
	}

	public void HandleOnAdLoaded (object sender, EventArgs args)
	{
		MonoBehaviour.print ("HandleAdLoaded event received");
	}

	public void HandleOnAdFailedToLoad (object sender, AdFailedToLoadEventArgs args)
	{
		MonoBehaviour.print ("HandleFailedToReceiveAd event received with message: "
		+ args.Message);
		// A new request follows every failure while the device reports any network; when offline
		// nothing is retried until Load_Interstitial is called again.
		if (Application.internetReachability != NetworkReachability.NotReachable) {
			Debug.Log ("Internet connected");
            Load_Interstitial();
		}
	}

    public void HandleOnAdOpened (object sender, EventArgs args)
	{
		MonoBehaviour.print ("HandleAdOpened event received");
	}

	public void HandleOnAdClosed (object sender, EventArgs args)
	{
		MonoBehaviour.print ("HandleAdClosed event received");
	}

	public void HandleOnAdLeavingApplication (object sender, EventArgs args)
	{
		MonoBehaviour.print ("HandleAdLeavingApplication event received");
	}

	public void show_interstatial ()
	{
		// Nothing happens when no interstitial is ready; after a show a fresh one is requested at
		// once so the next call has one loading.
		if (interstitial.IsLoaded ()) {
			interstitial.Show ();
			Load_Interstitial ();
		}
	}

	#endregion

	#region For Be_Rewarded_Video_Ads

	/// <summary>
	/// RewardBasedVideoAd.Instance is shared, so each handler is taken off before it is added again
	/// and every event runs once however many times the video is reloaded.
	/// </summary>
	public void Load_RewardBasedVideo ()
	{
		// Create an ad request.
		AdRequest request = CreateAdRequest ();
        // Load the rewarded video with the request.
        rewardBasedVideo.LoadAd(request, ElneRexAds.rewarded_id);
		rewardBasedVideo.OnAdLoaded -= HandleRewardBasedVideoLoaded;
		rewardBasedVideo.OnAdFailedToLoad -= HandleRewardBasedVideoFailedToLoad;
		rewardBasedVideo.OnAdOpening -= HandleRewardBasedVideoOpened;
		rewardBasedVideo.OnAdStarted -= HandleRewardBasedVideoStarted;
		rewardBasedVideo.OnAdRewarded -= HandleRewardBasedVideoRewarded;
		rewardBasedVideo.OnAdClosed -= HandleRewardBasedVideoClosed;
		rewardBasedVideo.OnAdLeavingApplication -= HandleRewardBasedVideoLeftApplication;
		rewardBasedVideo.OnAdLoaded += HandleRewardBasedVideoLoaded;
		rewardBasedVideo.OnAdFailedToLoad += HandleRewardBasedVideoFailedToLoad;
		rewardBasedVideo.OnAdOpening += HandleRewardBasedVideoOpened;
		rewardBasedVideo.OnAdStarted += HandleRewardBasedVideoStarted;
		rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
		rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
		rewardBasedVideo.OnAdLeavingApplication += HandleRewardBasedVideoLeftApplication;
	}

	public void HandleRewardBasedVideoLoaded (object sender, EventArgs args)
	{
		MonoBehaviour.print ("HandleRewardBasedVideoLoaded event received");
	}

	public void HandleRewardBasedVideoFailedToLoad (object sender, AdFailedToLoadEventArgs args)
	{
		MonoBehaviour.print (
			"HandleRewardBasedVideoFailedToLoad event received with message: " + args.Message);
		// Retries at once on every failure, with no reachability check, unlike the interstitial
		// handler.
		Load_RewardBasedVideo ();
	}

	public void HandleRewardBasedVideoOpened (object sender, EventArgs args)
	{
		MonoBehaviour.print ("HandleRewardBasedVideoOpened event received");
	}

	public void HandleRewardBasedVideoStarted (object sender, EventArgs args)
	{
		MonoBehaviour.print ("HandleRewardBasedVideoStarted event received");
	}

	public void HandleRewardBasedVideoClosed (object sender, EventArgs args)
	{
		MonoBehaviour.print ("HandleRewardBasedVideoClosed event received");
	}

	/// <summary>
	/// Only logs the reward type and amount; ElneRex_Rewarded_Canvas adds its own OnAdRewarded
	/// handler on the same shared instance to unlock its button.
	/// </summary>
	public void HandleRewardBasedVideoRewarded (object sender, Reward args)
	{
		string type = args.Type;
		double amount = args.Amount;
		MonoBehaviour.print (
			"HandleRewardBasedVideoRewarded event received for "
		+ amount.ToString () + " " + type);
	}

	public void HandleRewardBasedVideoLeftApplication (object sender, EventArgs args)
	{
		MonoBehaviour.print ("HandleRewardBasedVideoLeftApplication event received");
	}

	public void Show_Rewarded_Video ()
	{
		if (rewardBasedVideo.IsLoaded ()) {
			rewardBasedVideo.Show ();
			// Requests the next video right after showing this one; Load_RewardBasedVideo also
			// re-attaches the handlers without doubling them.
			Load_RewardBasedVideo ();
		}
	}

	public bool is_reward_loaded ()
	{
		if (rewardBasedVideo.IsLoaded ()) {
			return true;
		}
		return false;
	}

	#endregion

	#region For unity ad

	public void Show_Unity_Video_Ad ()
	{
		// Uses the default Unity Ads placement, unlike ElneRex_Rewarded_Canvas, which shows its
		// rewardedVideo placement; no result callback is passed, so completion is not reported
		// here.
		if (Advertisement.IsReady ()) {
			Advertisement.Show ();
		}
	}

	#endregion
}
