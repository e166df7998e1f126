/*
 * Stand-in for the Unity engine's AudioSource and AudioClip: playing a clip prints its name.
 */
using System;

namespace UnityEngine {

	public class AudioClip {

		public string name;
	}

	public class AudioSource : Component {

		public void PlayOneShot (AudioClip clip) {
			Console.WriteLine (clip.name + " played");
		}
	}

}
