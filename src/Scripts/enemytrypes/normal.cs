/*
 * Moves an enemy back and forth between x of about -4 and 4, and sets the mission's target score
 * and "5/8" hit label for the current mode. Update does nothing while paused or while
 * instatiateenemy._isEnemyMoving is false. Each time the enemy passes the right edge, it picks a
 * new random height from 0 to 5. It keeps that height on the leftward pass.
 */
using UnityEngine;

public class normal : MonoBehaviour
{

    /// <summary>
    /// The x the enemy is placed at each frame. It changes by speed every frame rather than being
    /// scaled by elapsed time.
    /// </summary>
    public float x;

    private float y;

    private float maxx;

    private float minx;

    public bool _ismoving;

    /// <summary>
    /// 0 while moving right, 1 while moving left.
    /// </summary>
    private int count;

    public float speed;

    private Vector3 pos;

    private bool _cheak;

	// Use this for initialization
	void Start ()
    {

        _ismoving = true;

        count = 0;

        maxx = 4;

        minx = -4;

        x = transform.position.x;

        y = transform.position.y;

        // Each mode sets the per-frame step and writes the mission's minimum score and label into
        // instatiateenemy. Any other mode leaves speed at its inspector value.
        if (PlayerPrefs.GetInt("mode") == 1)
        {
            speed = 0.09f;

            instatiateenemy.instance_instatiateenemy.minscore = 15;

            instatiateenemy.targetHit.text = "5/8";

            instatiateenemy.targetScore.text = "15 ";
        }


        if (PlayerPrefs.GetInt("mode") == 2)
        {
            speed = 0.11f;

            instatiateenemy.instance_instatiateenemy.minscore = 29;

            instatiateenemy.targetHit.text = "5/8";

            instatiateenemy.targetScore.text = "29 ";
        }

        if (PlayerPrefs.GetInt("mode") == 3)
        {
            speed = 0.14f;
           
            instatiateenemy.instance_instatiateenemy.minscore = 36;

            instatiateenemy.targetHit.text = "5/8";

            instatiateenemy.targetScore.text = "36 ";
        }


        if (PlayerPrefs.GetInt("mode") == 4)
        {
            speed = 0.14f;

            instatiateenemy.instance_instatiateenemy.minscore = 50;

            instatiateenemy.targetHit.text = "5/8";

            instatiateenemy.targetScore.text = "50";
        }


    }
	
	// Update is called once per frame
	void Update ()
    {
        if (pause._forpause == false)
        {
            if (instatiateenemy._isEnemyMoving == false)
            {
                return;
            }

            if (gameObject != null)
            {
                // The position uses x from before this frame's step, so the drawn position trails
                // the stored x by one step.
                transform.position = new Vector3(x, transform.position.y, transform.position.z);

                if (count == 0)
                {
                    // Because the test is <= 4, x can overshoot before turning, e.g. with speed
                    // 0.09, x goes from 3.96 to 4.05.
                    if (x <= 4.0f)
                    {
                        x = x + speed;
                    }
                    else
                    {
                        count = 1;

                        // The int overload of Random.Range excludes its upper bound, so the new
                        // height is a whole number from 0 to 5.
                        y = Random.Range(0, 6);

                    }


                    // The current height is applied on every rightward frame. On the way back, the
                    // last height simply stays.
                    if (x >= minx)
                    {
                        transform.position = new Vector3(transform.position.x, y, transform.position.z);

                        
                    }
                }

                else
                {
                    if (x >= -4.0f)
                    {
                        x = x - speed;
                    }
                    else
                    {
                        count = 0;
                    }
                }
            }
        }
    }
}
