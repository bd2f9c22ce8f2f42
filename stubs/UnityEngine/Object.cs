// Stand-in for Unity's UnityEngine.Object (Unity is not to be had here).
namespace UnityEngine {
	public class Object {
		internal bool destroyed;

		public string name { get; set; }

		/// <summary>Removes obj after t seconds, at the end of the frame that reaches that time.</summary>
		public static void Destroy (Object obj, float t)
		{
			Engine.destroys.Add ((obj, Time.time + t));
		}

		/// <summary>True while the object exists and is not destroyed.</summary>
		public static implicit operator bool (Object exists)
		{
			return (object) exists != null && !exists.destroyed;
		}
	}
}
