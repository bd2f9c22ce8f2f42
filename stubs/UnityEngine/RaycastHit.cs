// Stand-in for Unity's RaycastHit (Unity is not to be had here).
namespace UnityEngine {
	public struct RaycastHit {
		public Collider collider;
		public float distance;
	}
}
