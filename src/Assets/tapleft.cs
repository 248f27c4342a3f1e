/*
 * Moves this object in a loop along the iTween path mypath, with lap time and mission targets
 * chosen by the saved mode. It stops the tween when instatiateenemy._isEnemyMoving drops to false,
 * and pauses it briefly whenever iTween fires oncomplete.
 */
using System.Collections;
using UnityEngine;

public class tapleft : MonoBehaviour
{
private float mytiming;
void Start ()
{
 // Modes 1 to 4 set minscore to 90, 181, 202 and 300, with lap times 5, 5, 4 and 3 seconds; any
 // other mode leaves mytiming at 0 and the targets untouched.
 if(PlayerPrefs.GetInt("mode")==1)
   {
    mytiming=5;
    instatiateenemy.instance_instatiateenemy.minscore=90;
    instatiateenemy.targetHit.text="30/35";
    instatiateenemy.targetScore.text="90";
   }
 if(PlayerPrefs.GetInt("mode")==2)
    {
    mytiming=5;
     instatiateenemy.instance_instatiateenemy.minscore=181;
     instatiateenemy.targetHit.text="30/35";
     instatiateenemy.targetScore.text="181";
    }

 if(PlayerPrefs.GetInt("mode")==3)
  {
    mytiming=4;
     instatiateenemy.instance_instatiateenemy.minscore=202;
     instatiateenemy.targetHit.text="30/35";
     instatiateenemy.targetScore.text="202";

  }
  if(PlayerPrefs.GetInt("mode")==4)
  {
     mytiming=3;
     instatiateenemy.instance_instatiateenemy.minscore=300;
     instatiateenemy.targetHit.text="30/35";
     instatiateenemy.targetScore.text="300";
  }

iTween.MoveTo(gameObject ,iTween.Hash("path",iTweenPath.GetPath("mypath"),"time",mytiming, "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop,"oncomplete","PauseTween","oncompletetarget",gameObject));
}
void Update ()
{
  // The flag is set back to true right after stopping, so each false signal stops the tween only
  // once.
  if(instatiateenemy._isEnemyMoving==false)
 {
    iTween.Stop(gameObject);
    instatiateenemy._isEnemyMoving=true;
 }
}
/// <summary>
/// Invoked by name through oncomplete in the Hash, so renaming it breaks the pause.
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
