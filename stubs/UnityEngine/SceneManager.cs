/*
 * Stand-in for the Unity engine's SceneManager: LoadScene records the scene for the host to load
 * after the current press.
 */
namespace UnityEngine.SceneManagement {

	public static class SceneManager {

		public static string requested { get; set; }

		public static void LoadScene (string sceneName) {
			requested = sceneName;
		}
	}

}
