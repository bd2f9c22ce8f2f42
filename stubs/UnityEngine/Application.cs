// Stand-in for Unity's Application (Unity is not to be had here): no browser, and quitting is
// left to the host.
using System;
using UnityEngine.SceneManagement;

namespace UnityEngine {
	public static class Application {
		public static event Action quitting;

		public static void LoadLevel (int index)
		{
			SceneManager.LoadScene (index);
		}

		public static void OpenURL (string url)
		{
			Console.WriteLine (url);
		}

		public static void Quit ()
		{
			quitting?.Invoke ();
		}
	}
}
