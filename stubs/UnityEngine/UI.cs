/*
 * Stand-in for the Unity engine's UnityEngine.UI namespace: the scripts import it and call nothing
 * in it, so it holds one empty placeholder.
 */
namespace UnityEngine.UI {

	public class Image {
	}

}
