// Stand-in for Unity's Time (Unity is not to be had here): Engine.Frame moves it on.
namespace UnityEngine {
	public static class Time {
		public static float timeScale = 1;

		public static float deltaTime { get; internal set; }

		public static float time { get; internal set; }
	}
}
