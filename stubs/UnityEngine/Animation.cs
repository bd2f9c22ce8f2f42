// Stand-in for Unity's Animation (Unity is not to be had here): it only records which clip plays.
// One clip plays at a time, CrossFade is Play with no blending, and clips never end by themselves.
using System.Collections.Generic;

namespace UnityEngine {
	public class Animation : Behaviour {
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState> ();
		string playing;

		public AnimationState this [string name] {
			get {
				if (!states.TryGetValue (name, out var state))
					states [name] = state = new AnimationState ();
				return state;
			}
		}

		public void Play (string animation)
		{
			playing = animation;
		}

		public void CrossFade (string animation)
		{
			Play (animation);
		}

		public void Stop (string name)
		{
			if (playing == name)
				playing = null;
		}

		public bool IsPlaying (string name)
		{
			return playing == name;
		}
	}
}
