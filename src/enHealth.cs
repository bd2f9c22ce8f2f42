using UnityEngine;

/// <summary>
/// Only holds a camera reference; both methods are empty.
/// </summary>
public class enHealth : MonoBehaviour {
    public GameObject player_cam;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
