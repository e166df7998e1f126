/*
 * Stand-in for the Google Mobile Ads plugin's AdRequest: a request built with its Builder, as
 * AdmobScript makes it. It carries nothing, since no ad is served.
 */
namespace GoogleMobileAds.Api {

	public class AdRequest {

		public class Builder {

			public AdRequest Build () {
				return new AdRequest ();
			}
		}
	}

}
