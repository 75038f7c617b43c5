/*
 * Reacts to trigger zones an opponent swimmer passes on its spline path. Each zone's tag picks an
 * Animator trigger. Turn, knockout-turn and position zones also add one to the Swimmer's
 * currentLap. The finish zone hands the swimmer to the GameController and freezes it in place.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AIMovement : MonoBehaviour {

    private float initialRotation;

    // Use this for initialization
    void Start () {
        // This reads the z component of the rotation quaternion, not an angle in degrees.
        initialRotation = gameObject.transform.rotation.z;
        Debug.Log(gameObject.name + " " + gameObject.transform.localRotation.z);
    }

    private void OnCollisionEnter(Collision col)
    {
    }

    private void OnTriggerEnter(Collider other)
    {
        if(other.tag == "colliderForOpponent")
        {
            gameObject.GetComponent<Animator>().SetTrigger("Jump");
            
        }
        else if(other.tag == "FinishCollider")
        {
            print("Opponent reached final point");

           
            gameObject.GetComponent<SWS.splineMove>().speed = gameObject.GetComponent<SWS.splineMove>().speed / 2f;
            gameObject.GetComponent<Swimmer>().isSwimmerReached = true;
            // The controller is found by object name on each finish, and isSwimmerReached is set
            // before this call.
            GameObject.Find("GameController").GetComponent<GameController>().opponentReached(gameObject);
            gameObject.GetComponent<SWS.splineMove>().Stop();
            // Removing the Rigidbody stops physics from moving the swimmer once it has finished.
            Destroy(gameObject.GetComponent<Rigidbody>());
            gameObject.GetComponent<Animator>().SetTrigger("Reach");
            // Only the local y is changed, to -1.48; x and z are kept.
            gameObject.transform.localPosition = new
            Vector3(gameObject.transform.localPosition.x, -1.48f, gameObject.transform.localPosition.z);
        }else if(other.tag == "JumpCollider")
        {
            print("Jump collider opponent:" + gameObject.name);
            // Turning the zone's collider off makes it fire once for all swimmers, not once per
            // swimmer.
            other.GetComponent<BoxCollider>().enabled = false;
            gameObject.GetComponent<Animator>().SetTrigger("Jump");
        }
        else if(other.gameObject.tag == "SlideCollider")
        {
            print("slide opponent");
            gameObject.GetComponent<Animator>().SetTrigger("Slide");
        }else if(other.tag == "TurnCollider")
        {
            gameObject.GetComponent<Animator>().SetTrigger("Turn");

            // The next zone is enabled before this one is turned off, so the chain of turn
            // colliders advances one step per pass.
            other.GetComponent<ColliderEnabler>().enableNextCollider();
            other.GetComponent<BoxCollider>().enabled = false;
            gameObject.GetComponent<Swimmer>().currentLap = gameObject.GetComponent<Swimmer>().currentLap + 1;

        }else if(other.tag == "PositionCollider")
        {
            // This zone stays enabled, so every swimmer that enters it gains a lap.
            gameObject.GetComponent<Swimmer>().currentLap = gameObject.GetComponent<Swimmer>().currentLap + 1;
        }else if(other.tag == "KnockOutTurn")
        {
            gameObject.GetComponent<Animator>().SetTrigger("Turn");

            other.GetComponent<ColliderEnabler>().enableNextCollider();
            other.GetComponent<BoxCollider>().enabled = false;
            gameObject.GetComponent<Swimmer>().currentLap = gameObject.GetComponent<Swimmer>().currentLap + 1;

        }
    }

    /// <summary>
    /// This must be started with StartCoroutine; it plays "Gallop" after t seconds.
    /// </summary>
    IEnumerator waitAndRun(float t)
    {
        yield return new WaitForSeconds(t);
        GetComponent<Animation>().Play("Gallop");
    }

    // Update is called once per frame
    void Update () {
		
	}

    public void jumpAlmostComplete()
    {
    }


}
