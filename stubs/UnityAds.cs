// Stand-in for Unity Ads (UnityEngine.Advertisements): the ad service is not rebuilt. Requests
// are printed; nothing is ever ready and a show answers Failed, unless a test's own call to
// TestSetReady makes a video ready and names the result its show will answer.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed, Skipped, Finished
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement
	{
		static ShowResult? ready;

		internal static void Reset ()
		{
			ready = null;
		}

		/// <summary>Test only: a video is ready, and its next show answers the given result.</summary>
		public static void TestSetReady (ShowResult result)
		{
			ready = result;
		}

		public static void Initialize (string gameId)
		{
			Debug.Log ("ad unity initialize " + gameId);
		}

		public static bool IsReady ()
		{
			return ready != null;
		}

		public static bool IsReady (string placementId)
		{
			return ready != null;
		}

		public static void Show ()
		{
			Show (null, null);
		}

		public static void Show (string placementId, ShowOptions options)
		{
			ShowResult result = ready ?? ShowResult.Failed;
			ready = null;
			Debug.Log ("ad unity video " + (placementId ?? "default") + " " + result);
			options?.resultCallback?.Invoke (result);
		}
	}
}
