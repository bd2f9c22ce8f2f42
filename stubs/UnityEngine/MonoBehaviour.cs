// Stand-in for Unity's MonoBehaviour (Unity is not to be had here): Engine.Frame finds and calls
// its messages (Start, FixedUpdate, Update, OnTriggerEnter/Exit) by name.
using System.Collections;

namespace UnityEngine {
	public class MonoBehaviour : Behaviour {
		internal bool started;

		/// <summary>Runs the routine to its first yield now; Engine.Frame resumes it when its wait is over.</summary>
		public void StartCoroutine (IEnumerator routine)
		{
			Engine.Resume (this, routine);
		}

		public static void print (object message)
		{
			Debug.Log (message);
		}
	}
}
