// Stand-in for Unity's AnimationState (Unity is not to be had here).
namespace UnityEngine {
	public class AnimationState {
		public float speed = 1;
	}
}
