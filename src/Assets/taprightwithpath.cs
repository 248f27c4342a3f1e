/*
 * Same looping path mover as the left-side variant, but with the 20/25 hit label and its own
 * per-mode targets. It stops when _isEnemyMoving is cleared and pauses briefly at each oncomplete.
 */
using System.Collections;
using UnityEngine;

public class taprightwithpath : MonoBehaviour
{
private float mytiming;
void Start ()
{
  // Modes 1 to 4 set minscore to 60, 116, 130 and 200, with lap times 5, 5, 3 and 3 seconds; any
  // other mode leaves mytiming at 0.
  if(PlayerPrefs.GetInt("mode")==1)
   {
   mytiming=5;
   instatiateenemy.instance_instatiateenemy.minscore=60;
   instatiateenemy.targetHit.text="20/25";
    instatiateenemy.targetScore.text="60";
   }
  if(PlayerPrefs.GetInt("mode")==2)
    {
    mytiming=5;
     instatiateenemy.instance_instatiateenemy.minscore=116;
     instatiateenemy.targetHit.text="20/25";
        instatiateenemy.targetScore.text="116";
    }
   if(PlayerPrefs.GetInt("mode")==3)
    {
       mytiming=3;
        instatiateenemy.instance_instatiateenemy.minscore=130;
        instatiateenemy.targetHit.text="20/25";
           instatiateenemy.targetScore.text="130";


    }
    if(PlayerPrefs.GetInt("mode")==4)
    {
    mytiming=3;
     instatiateenemy.instance_instatiateenemy.minscore=200;
     instatiateenemy.targetHit.text="20/25";
        instatiateenemy.targetScore.text="200";
    }
iTween.MoveTo(gameObject ,iTween.Hash("path",iTweenPath.GetPath("mypath"),"time",mytiming, "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop,"oncomplete","PauseTween","oncompletetarget",gameObject));
}
void Update ()
{
  // Resetting the flag to true right after Stop means one false signal stops the tween once.
  if(instatiateenemy._isEnemyMoving==false)
 {
    iTween.Stop(gameObject);
    instatiateenemy._isEnemyMoving=true;
 }
}
/// <summary>
/// Called by name via oncomplete, then delegates to the coroutine with a 0.2 second pause.
/// </summary>
void PauseTween()
{
StartCoroutine(PauseTween(.2f));
}

  IEnumerator PauseTween (float waitTime) {//use iTween.Pause and iTween.Resume instead of tweening manually
    iTween.Pause(gameObject);
    yield return new WaitForSeconds(waitTime);
    iTween.Resume(gameObject);
}
}
