// Stand-in for Unity's Collider (Unity is not to be had here): an axis-aligned box of the given
// size around its object's position.
namespace UnityEngine {
	public class Collider : Behaviour {
		public bool isTrigger;
		public Vector3 size = new Vector3 (1, 1, 1);
	}
}
