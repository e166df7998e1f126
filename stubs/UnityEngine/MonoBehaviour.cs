/*
 * Stand-in for the Unity engine's Component and MonoBehaviour. Invoke queues a call of the named
 * method of the script, once; the host runs the queue after the press that filled it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Component {

		public GameObject gameObject { get; internal set; }
	}

	public class MonoBehaviour : Component {

		static readonly Queue<Action> invoked = new Queue<Action> ();

		public void Invoke (string methodName, float time) {
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			invoked.Enqueue (() => method.Invoke (this, null));
		}

		/// <summary>
		/// Runs the queued calls, and those that they queue in turn, as the delays pass.
		/// </summary>
		public static void RunInvoked () {
			while (invoked.Count > 0) {
				invoked.Dequeue () ();
			}
		}
	}

}
