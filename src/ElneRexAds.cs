/// <summary>
/// The ad unit ids and the banner positions the scenes ask for. No real ids exist here, so the
/// ids are plain names.
/// </summary>
public class ElneRexAds
{
	public static string app_id = "app_id";
	public static string banner_id = "banner_id";
	public static string interstatial_id = "interstatial_id";
	public static string rewarded_id = "rewarded_id";
	public static string unity_ad_id = "unity_ad_id";

	public enum BannerPosition
	{
		TopLeft, TopRight, TopSmart, TopCcenter
	}

	/// <summary>
	/// Hands the position to the matching banner method of the surviving AdsManager.
	/// </summary>
	public static void ShowBanner (BannerPosition position)
	{
		switch (position) {
		case BannerPosition.TopLeft:
			AdsManager.instance.Banner_Top_Left ();
			break;
		case BannerPosition.TopRight:
			AdsManager.instance.Banner_Top_Right ();
			break;
		case BannerPosition.TopSmart:
			AdsManager.instance.Banner_Top_Smart ();
			break;
		case BannerPosition.TopCcenter:
			AdsManager.instance.Banner_Top_Center ();
			break;
		}
	}
}
