// Stand-in for Unity's Rigidbody (Unity is not to be had here): it holds its settings, nothing moves it.
namespace UnityEngine {
	public class Rigidbody : Component {
		public bool isKinematic;
		public bool useGravity = true;
	}
}
