/*
 * Moves an enemy back and forth along the iTween path "rightpath" at constant speed, taking
 * mytiming seconds per pass. It also sets the mission's minimum score and "35/50" label for the
 * current mode. PauseTween is given as the completion callback and halts this object's tween for
 * 0.2 seconds. When movemnt clears _isEnemyMoving after a hit, Update stops this object's tweens
 * and sets the flag back at once.
 */
using UnityEngine;
using System.Collections;

public class rightcwave : MonoBehaviour
{

    float mytiming;
	// Use this for initialization
	void Start ()
    {

        if (PlayerPrefs.GetInt("mode") == 1)
        {
            mytiming = 8;

            instatiateenemy.instance_instatiateenemy.minscore = 105;

            instatiateenemy.targetHit.text = "35/50";
            instatiateenemy.targetScore.text = "105";
        }

        if (PlayerPrefs.GetInt("mode") == 2)
        {
           
            instatiateenemy.instance_instatiateenemy.minscore = 210;
            instatiateenemy.targetHit.text = "35/50";
            instatiateenemy.targetScore.text = "210";
            mytiming = 3;
        }

        if (PlayerPrefs.GetInt("mode") == 3)
        {
            mytiming = 10;

            instatiateenemy.instance_instatiateenemy.minscore = 235;
            instatiateenemy.targetHit.text = "35/50";
            instatiateenemy.targetScore.text = "235";
        }

        if (PlayerPrefs.GetInt("mode") == 4)
        {
            mytiming = 8;

            instatiateenemy.instance_instatiateenemy.minscore = 350;
            instatiateenemy.targetHit.text = "35/50";
            instatiateenemy.targetScore.text = "350";
        }

        // mytiming is the seconds for one pass, e.g. 3 in mode 2. A mode outside 1 to 4 leaves it
        // at 0.
        iTween.MoveTo(gameObject, iTween.Hash("path", iTweenPath.GetPath("rightpath"), "time", mytiming,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong,"oncomplete","PauseTween","oncompletetarget",gameObject));

        print(mytiming);
    }
	
	// Update is called once per frame
	void Update ()
    {
	    if(instatiateenemy._isEnemyMoving == false)
        {
            iTween.Stop(gameObject);

            instatiateenemy._isEnemyMoving = true;
        }
	
	}


    /// <summary>
    /// iTween calls the callback named in oncomplete. This overload starts the coroutine that
    /// pauses this object's tween for 0.2 seconds and then resumes it.
    /// </summary>
    private void PauseTween()
    {
        StartCoroutine(PauseTween(0.2f));
    }

    IEnumerator PauseTween(float waitTime)
    {
        iTween.Pause(gameObject);

        yield return new WaitForSeconds(waitTime);

        iTween.Resume(gameObject);
    }
}
