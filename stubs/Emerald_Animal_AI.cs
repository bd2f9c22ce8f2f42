// Stand-in for the third-party animal AI that the level's animals carry (not to be had here): only
// the health that the project's scripts damage, and the death that they look for.
using UnityEngine;

public class Emerald_Animal_AI : MonoBehaviour {
	public int health = 30;
	public bool isChickenDied;

	/// <summary>Lowers health; the animal dies once, when it first reaches 0 or below.</summary>
	public void Damage (int amount)
	{
		var wasAlive = health > 0;
		health -= amount;
		if (wasAlive && health <= 0) {
			tag = "died";
			isChickenDied = true;
		}
	}
}
