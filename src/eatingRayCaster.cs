/*
 * Each frame, a ray is cast from RayCastPoint along its forward axis, up to lookDistance, against
 * layermsk. The eat slider shows when the ray hits an object tagged "died" or when the static
 * isEating flag is set. Once ButtonLongPress.newtimePressStarted reaches 1, the hit object is made
 * to fall and is destroyed.
 */
using UnityEngine;

public class eatingRayCaster : MonoBehaviour {
    public Transform RayCastPoint;
    RaycastHit hit;
    public LayerMask layermsk;
    public GameObject eat_slidr;
    public static bool isEating;
    public float lookDistance = 12;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if(Physics.Raycast(RayCastPoint.transform.position,RayCastPoint.transform.forward,out hit,lookDistance,layermsk))
        {
            print("ray");
            Debug.DrawRay(RayCastPoint.transform.position, RayCastPoint.transform.forward * hit.distance, Color.green);
            // When isEating is true, the slider appears for any object the ray hits, whatever its
            // tag.
            if (isEating == true || hit.collider.gameObject.tag=="died")
            {
                print("In eating");
                eat_slidr.SetActive(true);
                if(ButtonLongPress.newtimePressStarted>=1)
                {
                    eat_slidr.SetActive(false);
                    hit.collider.gameObject.GetComponent<Emerald_Animal_AI>().isChickenDied = false;
                    hit.collider.gameObject.GetComponent<BoxCollider>().enabled = false;
                    // Turning off kinematic mode and turning on gravity lets the body drop during
                    // the one-second delay before it is destroyed.
                    hit.collider.gameObject.GetComponent<Rigidbody>().isKinematic = false;
                    hit.collider.gameObject.GetComponent<Rigidbody>().useGravity = true;
                    isEating = false;
                    Destroy(hit.collider.gameObject,1);
                    // The shared press counter is reset, so the next object needs a fresh long
                    // press.
                    ButtonLongPress.newtimePressStarted = 0;
                }
                
            }
            else
            {
                eat_slidr.SetActive(false);
            }

           
        }
        else
        {
            eat_slidr.SetActive(false);
        }
        
    }
}
