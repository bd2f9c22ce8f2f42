// Stand-in for Unity's Transform (Unity is not to be had here): a position and a facing, no parents.
namespace UnityEngine {
	public class Transform : Component {
		public Vector3 position;

		public Vector3 forward { get; private set; } = Vector3.forward;

		public void LookAt (Vector3 worldPosition)
		{
			var distance = Vector3.Distance (worldPosition, position);
			if (distance > 0)
				forward = (worldPosition - position) * (1 / distance);
		}
	}
}
