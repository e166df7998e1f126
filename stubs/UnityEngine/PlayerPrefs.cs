/*
 * Stand-in for the Unity engine's PlayerPrefs: integer values by key, kept in the file
 * PlayerPrefs.txt in the working folder. The first use reads the file back; Save writes it.
 */
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {

	public static class PlayerPrefs {

		const string FileName = "PlayerPrefs.txt";

		static Dictionary<string, int> values;

		static Dictionary<string, int> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, int> ();
					if (File.Exists (FileName)) {
						foreach (string line in File.ReadAllLines (FileName)) {
							string[] pair = line.Split ('=');
							values[pair[0]] = int.Parse (pair[1]);
						}
					}
				}
				return values;
			}
		}

		public static void SetInt (string key, int value) {
			Values[key] = value;
		}

		public static int GetInt (string key) {
			int value;
			Values.TryGetValue (key, out value);
			return value;
		}

		public static void Save () {
			List<string> lines = new List<string> ();
			foreach (KeyValuePair<string, int> pair in Values) {
				lines.Add (pair.Key + "=" + pair.Value);
			}
			File.WriteAllLines (FileName, lines);
		}

		public static void DeleteAll () {
			Values.Clear ();
		}
	}

}
