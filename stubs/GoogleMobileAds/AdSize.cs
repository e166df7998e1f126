/*
 * Stand-in for the Google Mobile Ads plugin's AdSize: the standard banner size, by name only.
 */
namespace GoogleMobileAds.Api {

	public class AdSize {

		public static readonly AdSize Banner = new AdSize ();
	}

}
