// Stand-in for Unity's Physics (Unity is not to be had here): rays against the colliders' boxes.
using System;
using System.Linq;

namespace UnityEngine {
	public static class Physics {
		/// <summary>
		/// The nearest box of an enabled collider of an active object whose layer is in layerMask that
		/// the ray enters within maxDistance; a box that holds the origin is not hit.
		/// </summary>
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit ();
			foreach (var gameObject in Engine.objects.Where (o => o.activeSelf && (layerMask & 1 << o.layer) != 0))
				foreach (var collider in gameObject.components.OfType<Collider> ().Where (c => c.enabled))
					if (Enter (origin, direction, collider) is float distance && distance <= maxDistance && (!hitInfo.collider || distance < hitInfo.distance))
						hitInfo = new RaycastHit { collider = collider, distance = distance };
			return hitInfo.collider;
		}

		static float? Enter (Vector3 origin, Vector3 direction, Collider collider)
		{
			Vector3 low = collider.transform.position - collider.size * 0.5f, high = collider.transform.position + collider.size * 0.5f;
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			bool Slab (float o, float d, float lo, float hi)
			{
				if (d == 0)
					return o >= lo && o <= hi;
				near = Math.Max (near, Math.Min ((lo - o) / d, (hi - o) / d));
				far = Math.Min (far, Math.Max ((lo - o) / d, (hi - o) / d));
				return true;
			}
			if (Slab (origin.x, direction.x, low.x, high.x) && Slab (origin.y, direction.y, low.y, high.y) && Slab (origin.z, direction.z, low.z, high.z) && near > 0 && near <= far)
				return near;
			return null;
		}
	}
}
