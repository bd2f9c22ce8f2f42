// Stand-in for Unity's Component (Unity is not to be had here).
namespace UnityEngine {
	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public string tag { get => gameObject.tag; set => gameObject.tag = value; }

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}
}
