/*
 * Stand-in for the Unity engine's Input and KeyCode: GetKeyDown is true for the key that the host
 * delivers during the current frame.
 */
namespace UnityEngine {

	public enum KeyCode {
		None,
		Escape
	}

	public static class Input {

		public static KeyCode keyDown { get; set; }

		public static bool GetKeyDown (KeyCode key) {
			return key == keyDown;
		}
	}

}
