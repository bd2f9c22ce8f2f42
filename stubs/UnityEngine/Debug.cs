// Stand-in for Unity's Debug (Unity is not to be had here): the log is the console.
using System;

namespace UnityEngine {
	public static class Debug {
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}

		/// <summary>Nothing is drawn here.</summary>
		public static void DrawRay (Vector3 start, Vector3 dir, Color color)
		{
		}
	}
}
