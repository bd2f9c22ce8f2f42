// Stand-in for Unity's WaitForSeconds (Unity is not to be had here).
namespace UnityEngine {
	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}
}
