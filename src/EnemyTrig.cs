using UnityEngine;

/// <summary>
/// Trigger zone in front of the player: an animal entering it sets isPlayer_trig and becomes the
/// companion's target (GetPos); that animal leaving clears the flag.
/// </summary>
public class EnemyTrig : MonoBehaviour {
	public static bool isPlayer_trig;
	Transform enemy;

	public Transform GetPos ()
	{
		return enemy;
	}

	void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.GetComponent<Emerald_Animal_AI> ()) {
			enemy = other.transform;
			isPlayer_trig = true;
		}
	}

	void OnTriggerExit (Collider other)
	{
		if (other.transform == enemy) {
			isPlayer_trig = false;
		}
	}
}
