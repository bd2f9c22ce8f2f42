/*
 * Opens the gate when the Player is within 2 units of this object and its Animation is playing
 * "Attack" or "Attack Paw". The closed gate and both panther dummies are hidden, and their
 * replacement objects are shown.
 */
using UnityEngine;

public class gatescrip : MonoBehaviour {
    public GameObject male_panther_dummy;
    public GameObject male_panther_origanl;

    public GameObject male_panther_dummy2_black;
    public GameObject male_panther_origanl_black;

    public GameObject Player,gateOrignal,NewOrignal;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    // The check does not look at this object's tag, so the swap runs again on every frame that
	    // the distance and animation conditions hold.
	    if((Vector3.Distance(transform.position,Player.transform.position)<=2f &&
            Player.GetComponent<Animation>().IsPlaying("Attack")) 
            || (Player.GetComponent<Animation>().IsPlaying("Attack Paw") && Vector3.Distance(transform.position, Player.transform.position) <= 2f))
        {
            print("in a gate");
            gateOrignal.SetActive(false);
            NewOrignal.SetActive(true);
            male_panther_dummy.SetActive(false);
            male_panther_origanl.SetActive(true);

            male_panther_dummy2_black.SetActive(false);
            male_panther_origanl_black.SetActive(true);
            // GetComponent<Collider>().gameObject is this same object, so this line retags the
            // object itself.
            gameObject.GetComponent<Collider>().gameObject.tag = "Untagged";
            
        }

        

	}
}
