/*
 * Stand-in for the Google Mobile Ads plugin's AdFailedToLoadEventArgs, which IAdLoaderClient
 * names; nothing reads it.
 */
using System;

namespace GoogleMobileAds.Api {

	public class AdFailedToLoadEventArgs : EventArgs {
	}

}
