/*
 * Moves an enemy back and forth along the scene's "leftpath" iTween path. The path duration and
 * the round's score target come from the saved "mode" preference. Start writes minscore and the
 * target labels on the instatiateenemy singleton, so that class's Start must have run first or
 * these lines throw. Update watches the static _isEnemyMoving flag to halt the tween, and the
 * tween's oncomplete callback pauses it briefly and resumes it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class leftwave : MonoBehaviour
{
    public float mytiming;
    public bool _forpath;

    // Use this for initialization
    void Start()
    {


        //Timing of Animation
        //_____________________________________________//

        if (PlayerPrefs.GetInt("mode") == 1)
        {
            // Seconds for one pass along the path; a mode other than 1 to 4 leaves the Inspector
            // value in place.
            mytiming = 7;
            instatiateenemy.instance_instatiateenemy.minscore = 75;
            instatiateenemy.targetHit.text = "25/30";
            instatiateenemy.targetScore.text = "75 ";
        }

        if (PlayerPrefs.GetInt("mode") == 2)
        {
            mytiming = 3;
            instatiateenemy.instance_instatiateenemy.minscore = 145;
            instatiateenemy.targetHit.text = "25/30";
            instatiateenemy.targetScore.text = "145 ";
        }

        if (PlayerPrefs.GetInt("mode") == 3)
        {
            mytiming = 3;
            instatiateenemy.instance_instatiateenemy.minscore = 180;
            instatiateenemy.targetHit.text = "25/30";
            instatiateenemy.targetScore.text = "180 ";
        }

        if (PlayerPrefs.GetInt("mode") == 4)
        {
            mytiming = 3;
            instatiateenemy.instance_instatiateenemy.minscore = 250;
            instatiateenemy.targetHit.text = "25/30";
            instatiateenemy.targetScore.text = "250 ";
        }
        //_____________________________________________//


        //for like Straight 
        Vector3 MYV1 = new Vector3(-3.04f, 5.03f, 0.0f);
        // MoveTowards steps at most 0.2 units toward the point, so this is a small nudge, not a
        // jump.
        transform.position = Vector3.MoveTowards(transform.position, MYV1, 0.2f);

        iTween.MoveTo(gameObject, iTween.Hash("path", iTweenPath.GetPath("leftpath"),
        "time", mytiming, "easetype", iTween.EaseType.linear,
        "looptype", iTween.LoopType.pingPong, "oncomplete", "PauseTween",
        "oncompletetarget", gameObject));
    }


    // Update is called once per frame
    void Update()
    {
        // for gameobject stop Enemy_movement
        if (instatiateenemy._isEnemyMoving == false)
        {
            // Resetting the shared flag at once means only the first enemy whose Update sees it
            // false is stopped.
            iTween.Stop(gameObject);
            instatiateenemy._isEnemyMoving = true;
        }
    }
    //fucntion like for certen time pause and move again
    void PauseTween()
    {
        // iTween calls this no-argument overload by name, which then starts the coroutine overload
        // below.
        StartCoroutine(PauseTween(0.2f));
    }
    //fucntion like for certen time pause and move again
    IEnumerator PauseTween(float waitTime)
    {
        iTween.Pause(gameObject);

        // WaitForSeconds uses scaled time, so while Time.timeScale is 0 the resume is held off.
        yield return new WaitForSeconds(waitTime);
        iTween.Resume(gameObject);

    }
}
