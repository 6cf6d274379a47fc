using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.Advertisements;

/// <summary>
/// Turns a button into a lock that opens after one rewarded ad. The unlock is saved in PlayerPrefs
/// under the GameObject name, so two buttons with the same name share one unlock.
/// </summary>
[RequireComponent(typeof(Button))]
public class ElneRex_Rewarded_Canvas : MonoBehaviour
{
	string placementId = "rewardedVideo";

	RewardBasedVideoAd rewardBasedVideo;
	Button myButton;
	public GameObject videoIcon;
	Sprite videoIconSprite;
	public Sprite lockIcon;
	bool has_requested;

	// Use this for initialization
	void Start ()
	{
		rewardBasedVideo = RewardBasedVideoAd.Instance;
		rewardBasedVideo.OnAdFailedToLoad += HandleRewardBasedVideoFailedToLoad;
		RequestRewardBasedVideo ();

		myButton = GetComponent<Button> ();

		videoIconSprite = videoIcon.GetComponent<Image> ().sprite;

		// An unlocked button drops this script and its video icon and stays usable from now on.
		if (PlayerPrefs.GetInt (gameObject.name) == 1) {
			myButton.onClick.RemoveListener (ShowAd);
			Destroy (this);
			Destroy (videoIcon);
			myButton.interactable = true;
			return;
		}

		if (myButton) {
			//Listen btn click
			myButton.onClick.AddListener (ShowAd);
		}
	}

	void Update ()
	{
		if (myButton) {
			// The button can be pressed when either ad network has a video ready; the icon shows
			// locked otherwise.
			myButton.interactable = (Advertisement.IsReady (placementId) || rewardBasedVideo.IsLoaded ());
			if (myButton.interactable) {
				videoIcon.GetComponent<Image> ().sprite = videoIconSprite;
			} else {
				videoIcon.GetComponent<Image> ().sprite = lockIcon;
			}
		}
	}

	/// <summary>
	/// This request is built without the child-directed tag that AdsManager adds to its own
	/// requests.
	/// </summary>
	void RequestRewardBasedVideo ()
	{
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder ().Build ();
        // Load the rewarded video with the request.
        rewardBasedVideo.LoadAd(request, ElneRexAds.rewarded_id);
		has_requested = true;
	}

	void ShowAd ()
	{
		// The Google video unlocks only when its reward is granted, for the button that showed it;
		// the Unity Ads path below unlocks only when the video is finished.
		if (rewardBasedVideo.IsLoaded ()) {
			rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
			rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
			rewardBasedVideo.Show ();
		} else {
			var options = new ShowOptions {
				resultCallback = HandleShowResult
			};
			Advertisement.Show (placementId, options);

		}
	}

	void HandleShowResult (ShowResult result)
	{
		switch (result) {
		case ShowResult.Finished:
			Debug.Log ("-----------------------------Video completed - Offer a reward to the player-----------------------");

			// Reward Player
			PlayerPrefs.SetInt (gameObject.name, 1);

			myButton.onClick.RemoveListener (ShowAd);
			Destroy (this);
			Destroy (videoIcon);
			myButton.interactable = true;

			break;
		// Skipped or failed videos leave the button locked, so the player can try again.
		case ShowResult.Skipped:
			Debug.LogWarning ("------------------------Video was skipped - Do NOT reward the player-------------------------------");
			break;
		case ShowResult.Failed:
			Debug.LogError ("---------------------------------Video failed to show-------------------------------------");
			break;
		}
	}

	void HandleRewardBasedVideoFailedToLoad (object sender, AdFailedToLoadEventArgs args)
	{
		MonoBehaviour.print (
			"HandleRewardBasedVideoFailedToLoad event received with message: " + args.Message);
		RequestRewardBasedVideo ();
	}

	void HandleRewardBasedVideoRewarded (object sender, Reward args)
	{
		HandleShowResult (ShowResult.Finished);
	}

	void HandleRewardBasedVideoClosed (object sender, System.EventArgs args)
	{
		rewardBasedVideo.OnAdRewarded -= HandleRewardBasedVideoRewarded;
		rewardBasedVideo.OnAdClosed -= HandleRewardBasedVideoClosed;
		// A video closed before its reward leaves the button locked; the next one lets the player try again.
		RequestRewardBasedVideo ();
	}

	// The ad object is shared and outlives this button, so its handlers are taken off here.
	void OnDestroy ()
	{
		RewardBasedVideoAd.Instance.OnAdFailedToLoad -= HandleRewardBasedVideoFailedToLoad;
		RewardBasedVideoAd.Instance.OnAdRewarded -= HandleRewardBasedVideoRewarded;
		RewardBasedVideoAd.Instance.OnAdClosed -= HandleRewardBasedVideoClosed;
	}
}
