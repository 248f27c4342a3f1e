/*
 * Slides an enemy leftward along height 2, wrapping back to x 3.5 after passing -4.8. It also sets
 * the mission's target score and "15/20" hit label for the current mode. Movement stops while
 * paused or while instatiateenemy._isEnemyMoving is false.
 */
using UnityEngine;

public class onetapleft : MonoBehaviour
{

    private int i;

    private float x;

    private float Y;

    private float X;

    private float speed;

    private bool _cheak;

    private bool forgenerateenemy;

    // Use this for initialization
    void Start ()
    {
        x = 3.5f;

        i = 1;

        forgenerateenemy = true;

        // Modes 1 to 4 pick the per-frame step. Any other mode leaves speed at zero, so the enemy
        // never moves.
        if (PlayerPrefs.GetInt("mode") == 1)
        {
           
            speed = 0.08f;
            instatiateenemy.instance_instatiateenemy.minscore = 45;
            instatiateenemy.targetHit.text = "15/20";
            instatiateenemy.targetScore.text = "45 ";
        }

        if (PlayerPrefs.GetInt("mode") == 2)
        {
          

            speed = 0.15f;
            instatiateenemy.instance_instatiateenemy.minscore = 87;
            instatiateenemy.targetHit.text = "15/20";
            instatiateenemy.targetScore.text = "87 ";
        }

        if (PlayerPrefs.GetInt("mode") == 3)
        {
            speed = 0.19f;
           
            instatiateenemy.instance_instatiateenemy.minscore = 95;
            instatiateenemy.targetHit.text = "15/20";
            instatiateenemy.targetScore.text = "95 ";
        }

        if (PlayerPrefs.GetInt("mode") == 4)
        {
            speed = 0.15f;
           
            instatiateenemy.instance_instatiateenemy.minscore = 150;
            instatiateenemy.targetHit.text = "15/20";
            instatiateenemy.targetScore.text = "150 ";
        }



    }
	
	// Update is called once per frame
	void Update () {

        if (pause._forpause == false)
        {

            if (instatiateenemy._isEnemyMoving == false)
            {
                return;
            }


            transform.position = new Vector3(x, 2, transform.position.z);



            // The step and the wrap are tested separately, so the frame that crosses -4.8 also
            // resets x. For example, with step 0.15, x goes from -4.7 to -4.85 and is reset to 3.5
            // in the same frame, so -4.85 is never drawn.
            if (x >= -4.8f)
            {
                x = x - speed;


            }
            if (x <= -4.8f)
            {
                x = 3.5f;
            }

        }

    }
}
