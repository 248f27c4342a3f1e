/*
 * Makes an enemy blink in and out. A coroutine waits yieldvalue1 seconds, enables the sphere
 * collider and both child renderers, waits yieldvalue2 seconds, and disables them again; Update
 * then starts the next cycle. The rendererwork flag keeps at most one cycle running at a time.
 * Start picks both delays, the mission's minimum score and the "12/15" hit label for the current
 * mode.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class randomrend : MonoBehaviour
{

	bool rendererwork;

    float yieldvalue1;

    float yieldvalue2;

	// Use this for initialization
	void Start ()
    {

		 rendererwork = true;


        if (PlayerPrefs.GetInt("mode") == 1)
        {
            yieldvalue1 = 0.8f;
            yieldvalue2 = 2;
            instatiateenemy.instance_instatiateenemy.minscore = 36;
            instatiateenemy.targetHit.text = "12/15";
            instatiateenemy.targetScore.text = "36 ";
        }


        if (PlayerPrefs.GetInt("mode") == 2)
        {
            yieldvalue1 = 1.5f;

            yieldvalue2 = 0.5f;

            instatiateenemy.instance_instatiateenemy.minscore = 71;
            instatiateenemy.targetHit.text = "12/15";
            instatiateenemy.targetScore.text = "71 ";
        }

        if (PlayerPrefs.GetInt("mode") == 3)
        {
            yieldvalue1 = 1.6f;
            yieldvalue2 = 1f;
            instatiateenemy.instance_instatiateenemy.minscore = 85;
            instatiateenemy.targetHit.text = "12/15";
            instatiateenemy.targetScore.text = "85 ";
        }


        if (PlayerPrefs.GetInt("mode") == 4)
        {
            yieldvalue1 = 1.5f;
            yieldvalue2 = 0.3f;
            instatiateenemy.instance_instatiateenemy.minscore = 120;
            instatiateenemy.targetHit.text = "12/15";
            instatiateenemy.targetScore.text = "120 ";
        }





    }
	
	// Update is called once per frame
	void Update ()
    {
        if (pause._forpause == false)
        {

            // movemnt clears this flag on an enemy hit. Here the Animator is stopped and the flag
            // is set back at once, so blinking carries on next frame.
            if (instatiateenemy._isEnemyMoving == false)
            {
                gameObject.GetComponent<Animator>().Stop();
                
                print(" animation cheak");

                instatiateenemy._isEnemyMoving = true;

                return;
                
            }

            // A new cycle starts only after the last one sets rendererwork back to true. For
            // example, in mode 1 a cycle lasts 2.8 seconds: 0.8 before showing and 2 shown. A
            // running cycle keeps going while paused, since only Update checks the pause flag.
            if (rendererwork)
            {
                StartCoroutine(Forrenderer());

                rendererwork = false;

            }
        }
    }

    IEnumerator Forrenderer()
    {
        yield return new WaitForSeconds(yieldvalue1);

        // The collider is enabled together with the renderers, so the enemy can be hit only while
        // visible. Child 1 needs a MeshRenderer and child 0 a SpriteRenderer.
        GetComponent<SphereCollider>().enabled = true;

        transform.GetChild(1).GetComponent<MeshRenderer>().enabled = true;

        transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;


        yield return new WaitForSeconds(yieldvalue2);


        GetComponent<SphereCollider>().enabled = false;

        transform.GetChild(1).GetComponent<MeshRenderer>().enabled = false;

        transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false;

        rendererwork = true;
    }


}
