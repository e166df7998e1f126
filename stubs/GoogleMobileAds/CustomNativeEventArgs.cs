/*
 * Stand-in for the Google Mobile Ads plugin's CustomNativeEventArgs, which IAdLoaderClient names;
 * nothing reads it.
 */
using System;

namespace GoogleMobileAds.Api {

	public class CustomNativeEventArgs : EventArgs {
	}

}
