/*
 * Stand-in for the Unity engine's RectTransform and Vector2: setting localPosition prints where
 * the object now stands.
 */
using System;
using System.Globalization;

namespace UnityEngine {

	public struct Vector2 {

		public float x;
		public float y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public override string ToString () {
			return string.Format (CultureInfo.InvariantCulture, "({0}, {1})", x, y);
		}
	}

	public class RectTransform : Component {

		Vector2 position;

		public Vector2 localPosition {
			get { return position; }
			set {
				position = value;
				Console.WriteLine (gameObject.name + " at " + value);
			}
		}
	}

}
