// Stand-in for Unity's Behaviour (Unity is not to be had here).
namespace UnityEngine {
	public class Behaviour : Component {
		public bool enabled = true;
	}
}
