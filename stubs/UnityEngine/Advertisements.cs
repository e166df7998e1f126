/*
 * Stand-in for Unity Ads' UnityEngine.Advertisements namespace: EndingScript imports it and calls
 * nothing in it, so it holds one empty placeholder.
 */
namespace UnityEngine.Advertisements {

	public static class Advertisement {
	}

}
