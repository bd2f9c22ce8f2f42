// Stand-in for Unity's NavMeshAgent (Unity is not to be had here): no navmesh; Engine.Frame steps
// an agent that is not stopped straight toward its destination.
using System;

namespace UnityEngine.AI {
	public class NavMeshAgent : Behaviour {
		public float speed;
		Vector3 destination;
		bool hasPath, stopped;

		public void SetDestination (Vector3 target)
		{
			destination = target;
			hasPath = true;
		}

		public void Stop ()
		{
			stopped = true;
		}

		public void Resume ()
		{
			stopped = false;
		}

		internal void Step ()
		{
			var distance = Vector3.Distance (destination, transform.position);
			if (hasPath && !stopped && distance > 0)
				transform.position += (destination - transform.position) * (Math.Min (speed * Time.deltaTime, distance) / distance);
		}
	}
}
