/*
 * Builds, loads and hides the bottom banner at scene start; the statics let other scripts show or
 * hide it.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobScript : MonoBehaviour
{
	// ０：バナー未表示　１：表示済み（MainScript.DoorsOpenが最初のドアで表示）
	public static int ADNo;
	public static BannerView bannerView;

	void Start ()
	{
		// Googleのテスト用バナーユニットID
		string adUnitId = "ca-app-pub-3940256099942544/6300978111";
		// Replaced each time mainScene loads.
		bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder ().Build ();
		bannerView.LoadAd (request);
		// 最初のドアを開けるまで隠す
		bannerView.Hide ();
	}
}
