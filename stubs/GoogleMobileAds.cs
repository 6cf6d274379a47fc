// Stand-in for Google Mobile Ads (GoogleMobileAds.Api): the ad service is not rebuilt. Requests
// are printed; no ad ever loads by itself and no event fires on its own. Only a test's own calls
// change that: TestMarkLoaded makes an interstitial or a rewarded video loaded, TestClose ends a
// shown rewarded video with or without its reward, and TestFailToLoad fails a rewarded load.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public static class MobileAds
	{
		public static void Initialize (string appId)
		{
			Debug.Log ("ad initialize " + appId);
		}
	}

	public class AdRequest
	{
		public class Builder
		{
			public Builder TagForChildDirectedTreatment (bool tag)
			{
				return this;
			}

			public AdRequest Build ()
			{
				return new AdRequest ();
			}
		}
	}

	public class AdSize
	{
		readonly string name;

		AdSize (string name)
		{
			this.name = name;
		}

		public static readonly AdSize Banner = new AdSize ("Banner");
		public static readonly AdSize SmartBanner = new AdSize ("SmartBanner");

		public override string ToString ()
		{
			return name;
		}
	}

	public enum AdPosition
	{
		Top, Bottom, TopLeft, TopRight, BottomLeft, BottomRight
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message { get; set; }
	}

	public class Reward : EventArgs
	{
		public string Type { get; set; }

		public double Amount { get; set; }
	}

	public class BannerView
	{
		readonly AdSize size;
		readonly AdPosition position;

		public BannerView (string adUnitId, AdSize size, AdPosition position)
		{
			this.size = size;
			this.position = position;
		}

		public void LoadAd (AdRequest request)
		{
			Debug.Log ("ad banner " + size + " " + position);
		}

		public void Hide ()
		{
			Debug.Log ("ad banner hidden");
		}
	}

	public class InterstitialAd
	{
		static InterstitialAd latest;
		bool loaded;

		public event EventHandler<EventArgs> OnAdLoaded, OnAdOpening, OnAdClosed, OnAdLeavingApplication;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

		public InterstitialAd (string adUnitId)
		{
			latest = this;
		}

		/// <summary>Test only: the last interstitial made counts as loaded.</summary>
		public static void TestMarkLoaded ()
		{
			latest.loaded = true;
			latest.OnAdLoaded?.Invoke (latest, EventArgs.Empty);
		}

		public void LoadAd (AdRequest request)
		{
			Debug.Log ("ad interstitial requested");
		}

		public bool IsLoaded ()
		{
			return loaded;
		}

		public void Show ()
		{
			if (!loaded) return;
			loaded = false;
			Debug.Log ("ad interstitial shown");
			OnAdOpening?.Invoke (this, EventArgs.Empty);
		}
	}

	public class RewardBasedVideoAd
	{
		static RewardBasedVideoAd instance;
		bool loaded;

		public event EventHandler<EventArgs> OnAdLoaded, OnAdOpening, OnAdStarted, OnAdClosed, OnAdLeavingApplication;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public event EventHandler<Reward> OnAdRewarded;

		public static RewardBasedVideoAd Instance {
			get { return instance ?? (instance = new RewardBasedVideoAd ()); }
		}

		internal static void Reset ()
		{
			instance = null;
		}

		/// <summary>Test only: the rewarded video counts as loaded.</summary>
		public static void TestMarkLoaded ()
		{
			Instance.loaded = true;
			Instance.OnAdLoaded?.Invoke (Instance, EventArgs.Empty);
		}

		/// <summary>Test only: the shown video closes, after granting its reward when rewarded is true.</summary>
		public static void TestClose (bool rewarded)
		{
			if (rewarded) Instance.OnAdRewarded?.Invoke (Instance, new Reward ());
			Instance.OnAdClosed?.Invoke (Instance, EventArgs.Empty);
		}

		/// <summary>Test only: the video's load fails.</summary>
		public static void TestFailToLoad ()
		{
			Instance.OnAdFailedToLoad?.Invoke (Instance, new AdFailedToLoadEventArgs { Message = "No fill" });
		}

		public void LoadAd (AdRequest request, string adUnitId)
		{
			Debug.Log ("ad rewarded requested");
		}

		public bool IsLoaded ()
		{
			return loaded;
		}

		public void Show ()
		{
			if (!loaded) return;
			loaded = false;
			Debug.Log ("ad rewarded shown");
			OnAdOpening?.Invoke (this, EventArgs.Empty);
		}
	}
}
