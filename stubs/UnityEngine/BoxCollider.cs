// Stand-in for Unity's BoxCollider (Unity is not to be had here).
namespace UnityEngine {
	public class BoxCollider : Collider {
	}
}
