/*
 * Native ad kinds; custom template is the only one, valued zero.
 */
namespace GoogleMobileAds.Api {

	public enum NativeAdType {
		CustomTemplate = 0
	}

}
