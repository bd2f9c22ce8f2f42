// Stand-in for Unity's UI Text (Unity is not to be had here): the text, not drawn.
namespace UnityEngine.UI {
	public class Text : Behaviour {
		public string text;
	}
}
