/*
 * Stand-in for the Unity engine's Application and RuntimePlatform. Quit does not end the process:
 * it raises quitting, and the host stops.
 */
using System;

namespace UnityEngine {

	public enum RuntimePlatform {
		LinuxPlayer,
		Android
	}

	public static class Application {

		public static RuntimePlatform platform { get; set; }

		public static event Action quitting;

		public static void Quit () {
			if (quitting != null) {
				quitting ();
			}
		}
	}

}
