/*
 * Platform ad loader: LoadAd starts a request, and the result arrives through the failure event or
 * the custom template loaded event.
 */
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {

	public interface IAdLoaderClient {

		event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

		event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

		void LoadAd (AdRequest request);
	}

}
