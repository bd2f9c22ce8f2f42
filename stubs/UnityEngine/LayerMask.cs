// Stand-in for Unity's LayerMask (Unity is not to be had here): one bit a layer.
namespace UnityEngine {
	public struct LayerMask {
		int mask;

		public static implicit operator int (LayerMask layerMask) => layerMask.mask;

		public static implicit operator LayerMask (int mask) => new LayerMask { mask = mask };
	}
}
