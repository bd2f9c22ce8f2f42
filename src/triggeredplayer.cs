/*
 * Trigger that damages animals entering it; its other Unity callbacks do nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class triggeredplayer : MonoBehaviour {

	public static bool isHitting=false;
    public GameObject leadingplayer;

	void Start () {
		
	}
	
	void FixedUpdate()
	{

	}

	void OnTriggerEnter(Collider ob)
	{
		// Targets tagged "died" are skipped, and every other entry deals 8 damage.
		if (ob.gameObject.GetComponent <Emerald_Animal_AI> () && ob.tag!="died") {
			ob.gameObject.GetComponent <Emerald_Animal_AI> ().Damage (8);
		}
	}
	void OnTriggerExit(Collider other)
	{
	}
	void Update()
	{
	
	}

}
