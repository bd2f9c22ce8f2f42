// Stand-in for Unity's SceneManager (Unity is not to be had here): there are no scene files, so
// the host's builder makes the scene of each build index in code.
using System;

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static Action<int> builder;

		/// <summary>The loaded scene's objects go, then the builder makes scene sceneBuildIndex.</summary>
		public static void LoadScene (int sceneBuildIndex)
		{
			foreach (var gameObject in Engine.objects.ToArray ())
				Engine.Remove (gameObject);
			builder (sceneBuildIndex);
		}
	}
}
