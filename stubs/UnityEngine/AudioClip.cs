// Stand-in for Unity's AudioClip (Unity is not to be had here): a name, no sound.
namespace UnityEngine {
	public class AudioClip : Object {
	}
}
