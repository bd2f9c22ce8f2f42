// Stand-in for Unity's AnimationClip (Unity is not to be had here): a name.
namespace UnityEngine {
	public class AnimationClip : Object {
	}
}
