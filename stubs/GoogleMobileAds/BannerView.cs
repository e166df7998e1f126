/*
 * Stand-in for the Google Mobile Ads plugin's BannerView. It serves no ad: it keeps whether the
 * banner shows, which a loaded banner does until hidden, and prints each change.
 */
using System;

namespace GoogleMobileAds.Api {

	public class BannerView {

		public bool IsShown { get; private set; }

		public BannerView (string adUnitId, AdSize adSize, AdPosition position) {
		}

		public void LoadAd (AdRequest request) {
			Show ();
		}

		public void Show () {
			if (!IsShown) {
				IsShown = true;
				Console.WriteLine ("banner shown");
			}
		}

		public void Hide () {
			if (IsShown) {
				IsShown = false;
				Console.WriteLine ("banner hidden");
			}
		}

		public void Destroy () {
			IsShown = false;
			Console.WriteLine ("banner destroyed");
		}
	}

}
