// Stand-in for Unity's AudioSource (Unity is not to be had here): no sound; Play only marks it
// playing, and nothing ends it.
namespace UnityEngine {
	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool isPlaying;

		public void Play ()
		{
			isPlaying = clip;
		}
	}
}
