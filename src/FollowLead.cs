/*
 * Each frame, moves a companion object (leadingplayer) with a NavMeshAgent in one of two modes
 * chosen by the shared static EnemyTrig.isPlayer_trig. In chase mode it faces the target from
 * enmtrg.GetPos(), runs toward it, and once within child_Attacking_distnce stops, plays the attack
 * clip and calls Damage(9) on the target's Emerald_Animal_AI when child_attack is set. In follow
 * mode it trails player at an offset and picks the idle, walk or run clip by distance. In both
 * modes the agent speed is 7 while controll._running is true and 4 otherwise. child_attack is
 * gated by delayAgainAttacking, which Update starts whenever the leader's attack clip is playing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using UnityEngine.AI;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FollowLead : MonoBehaviour {
    public bool child_attack;

    public int followingpos_x,
     followingpos_z,
      child_idle_distnce,
       child_Attacking_distnce,
      leadingP_atttack=30,
       lookDistance = 10;

    GameObject empty_pos;
    string empty_Sti;
    public EnemyTrig enmtrg;
    
    public Transform RayCastPoint;
    public CharacterControls controll;
    public GameObject leadingplayer;
    public Transform lookpos;
    public AnimationClip attack;
    public List<AnimationClip> attackingAnim = new List<AnimationClip>();
    public AnimationClip walk;
    public AnimationClip run;
    public AnimationClip idle;
    RaycastHit hit;
    public LayerMask layermsk;
    public Animation anim;
    public Transform player;
    public Transform destination;
    bool beingHandled;
    public NavMeshAgent agent;
    bool isattacked;
    float x, y;
    string name;
	void Start () 
    {
        // Start clears flags that other classes share, so each run begins in follow mode with no
        // hit pending and child_attack false until the first attack clip has played.
        EnemyTrig.isPlayer_trig = false;
        child_attack = false;
        // Sets the attack clip on anim to half speed.
        anim[attack.name].speed = 0.5f;
        triggeredplayer.isHitting = false;

    }
    /// <summary>
    /// Sets isattacked for 0.1 seconds and then clears it.
    /// </summary>
    IEnumerator delayed()
    {
        isattacked = true;
        yield return new WaitForSeconds(0.1f);
        isattacked = false;
    }

    /// <summary>
    /// Clears child_attack, then sets it after one second. Update starts a new copy on every frame
    /// the attack clip plays, so the flag can turn true one second after any of those frames.
    /// </summary>
    IEnumerator delayAgainAttacking()
    {
        child_attack = false;
        yield return new WaitForSeconds(1f);
        child_attack = true;
    }
	
    void Update () {
        if (leadingplayer.GetComponent<Animation>().IsPlaying(attack.name))
        {
            StartCoroutine(delayAgainAttacking());
        }

        if (EnemyTrig.isPlayer_trig == true)
     {
         
     // A target tagged "died" makes this frame do nothing. The agent keeps its last destination
     // and animation, and follow mode does not resume.
     if (enmtrg.GetPos().tag != "died")
         {
             leadingplayer.transform.LookAt(enmtrg.GetPos().position);
                 if (controll._running == true)
                 {
                     agent.speed = 7;

                     // The distance is measured from the leader to the target. Inside
                     // child_Attacking_distnce the leader attacks, and outside it the leader
                     // chases.
                     if (Vector3.Distance(leadingplayer.transform.position, enmtrg.GetPos().position) <= child_Attacking_distnce)
                     {
                         agent.Stop();
                         if (child_attack)
                         {
                             // This is called on every frame that the range check and child_attack
                             // both hold, so damage builds up per frame and not per swing.
                             enmtrg.GetPos().gameObject.GetComponent<Emerald_Animal_AI>().Damage(9);
                         }
                         leadingplayer.GetComponent<Animation>().CrossFade(attack.name);
                        
 



                     }
                     else
                     {
                         // Resume undoes a Stop from an earlier attack frame, so the chase
                         // restarts from where the agent halted.
                         agent.Resume();
                         leadingplayer.GetComponent<Animation>().CrossFade(run.name);
                         // While running, the leader aims one unit along +x from the target. While
                         // walking (below), it aims at the target's exact position.
                         agent.SetDestination(new Vector3(enmtrg.GetPos().position.x + 1, enmtrg.GetPos().position.y, enmtrg.GetPos().position.z));

                     }

                 }
                 else
                 {
                     agent.speed = 4;

                     if (Vector3.Distance(leadingplayer.transform.position, enmtrg.GetPos().position) <= child_Attacking_distnce)
                     { 
                         agent.Stop();
                         if (child_attack)
                         {
                             enmtrg.GetPos().gameObject.GetComponent<Emerald_Animal_AI>().Damage(9);
                         }
                         leadingplayer.GetComponent<Animation>().CrossFade(attack.name);
                        


                     }
                     else
                     {
                         agent.Resume();
                         leadingplayer.GetComponent<Animation>().CrossFade(run.name);
                         agent.SetDestination(enmtrg.GetPos().position);

                     }

                 }
        }
       }
       
        else
        {
            leadingplayer.transform.LookAt(player.position);
            // The follow point is the player offset by +followingpos_x on x and −followingpos_z on
            // z. For example, a player at (10,0,5) with offsets 2 and 3 gives (12,0,2).
            agent.SetDestination(new Vector3(player.position.x + followingpos_x, player.position.y, player.position.z - followingpos_z));

            if (controll._running == true)
            {
                agent.speed = 7;
                // The idle check uses the distance to the player itself and not to the offset
                // point. The leader stops within child_idle_distnce of the player even when the
                // follow point is farther away.
                if (Vector3.Distance(leadingplayer.transform.position, player.transform.position) <= child_idle_distnce)
                {
                    agent.Stop();
                    // Both movement clips are stopped before idle plays, so no walk or run pose
                    // continues after the agent halts.
                    leadingplayer.GetComponent<Animation>().Stop(walk.name);
                    leadingplayer.GetComponent<Animation>().Stop(run.name);
                    leadingplayer.GetComponent<Animation>().Play(idle.name);


                }

                else
                {
                    agent.Resume();
                    leadingplayer.GetComponent<Animation>().Stop(walk.name);

                    leadingplayer.GetComponent<Animation>().Play(run.name);

                }

            }
            else
            {


                // This repeats the destination already set above for this frame.
                agent.SetDestination(new Vector3(player.position.x + followingpos_x, player.position.y, player.position.z - followingpos_z));
                agent.speed = 4;
                if (Vector3.Distance(leadingplayer.transform.position, player.transform.position) <= child_idle_distnce)
                {
                    agent.Stop();
                    leadingplayer.GetComponent<Animation>().Stop(walk.name);
                    leadingplayer.GetComponent<Animation>().Stop(run.name);
                    leadingplayer.GetComponent<Animation>().Play(idle.name);


                }

                else
                {
                    agent.Resume();
                    leadingplayer.GetComponent<Animation>().Play(walk.name);
                    leadingplayer.GetComponent<Animation>().Stop(run.name);
                }


            }
        }

    }
}
