// Stand-in for Unity's PlayerPrefs (Unity is not to be had here): kept as "key=value" lines in the
// plain text file that the host names, so what was saved is there at the next start.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public static class PlayerPrefs {
		static readonly Dictionary<string, string> values = new Dictionary<string, string> ();
		static string file;

		/// <summary>Setting it loads that file.</summary>
		public static string path {
			get => file;
			set {
				file = value;
				values.Clear ();
				if (File.Exists (file))
					foreach (var pair in File.ReadAllLines (file).Select (line => line.Split ('=', 2)))
						values [pair [0]] = pair [1];
			}
		}

		public static int GetInt (string key)
		{
			return int.TryParse (GetString (key), out var value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			SetString (key, value.ToString ());
		}

		public static string GetString (string key)
		{
			return values.TryGetValue (key, out var value) ? value : "";
		}

		public static void SetString (string key, string value)
		{
			values [key] = value;
		}

		public static void Save ()
		{
			File.WriteAllLines (file, values.Select (pair => pair.Key + "=" + pair.Value));
		}

		public static void DeleteAll ()
		{
			values.Clear ();
			Save ();
		}
	}
}
