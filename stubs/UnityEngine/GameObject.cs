// Stand-in for Unity's GameObject (Unity is not to be had here): a new one joins the loaded scene.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component> ();
		public string tag = "Untagged";
		public int layer;

		public Transform transform { get; }

		public bool activeSelf { get; private set; } = true;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		/// <summary>The first component assignable to T, else null.</summary>
		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}
	}
}
