/*
 * Stand-in for the Unity engine's GameObject: a named object whose active state is shown as
 * text. A new object starts inactive, as the scene's panels wait hidden until a handler shows them.
 */
using System;

namespace UnityEngine {

	public class GameObject {

		public string name;

		public bool activeSelf { get; private set; }

		public GameObject (string name) {
			this.name = name;
		}

		public void SetActive (bool value) {
			if (activeSelf != value) {
				activeSelf = value;
				Console.WriteLine (name + (value ? " on" : " off"));
			}
		}

		public Component AddComponent (Type componentType) {
			Component component = (Component)Activator.CreateInstance (componentType);
			component.gameObject = this;
			return component;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof(T));
		}
	}

}
