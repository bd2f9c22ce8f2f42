// Stand-in for Unity's Color (Unity is not to be had here): nothing is drawn, so a colour holds nothing.
namespace UnityEngine {
	public struct Color {
		public static Color green => new Color ();
	}
}
