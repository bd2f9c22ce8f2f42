using UnityEngine;

/// <summary>
/// The player's controls; _running is set while the run input is held.
/// </summary>
public class CharacterControls : MonoBehaviour {
	public bool _running;
}
