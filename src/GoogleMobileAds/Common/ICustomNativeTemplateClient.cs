/*
 * Reads a loaded custom template ad's id, its text and image assets by key, and reports clicks and
 * impressions.
 */
using System.Collections.Generic;

namespace GoogleMobileAds.Common {

	public interface ICustomNativeTemplateClient {

		string GetTemplateId ();

		byte[] GetImageByteArray (string key);

		List<string> GetAvailableAssetNames ();

		string GetText (string key);

		void PerformClick (string assetName);

		void RecordImpression ();
	}

}
