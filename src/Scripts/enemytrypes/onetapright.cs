/*
 * Moves an enemy rightward along height 2 and shows a help animation the first time the game is
 * played. Nothing moves while paused or while help is showing. Otherwise the enemy first glides to
 * (-3.5, 2, 0); once it sits exactly at x -3.5, it steps right each frame and wraps to -3.5 on
 * reaching 4.5. Start also sets the mission's minimum score and "3/5" hit label for the current
 * mode.
 */
using UnityEngine;

public class onetapright : MonoBehaviour
{

    private float x;

    private float Y;

    private float X;

    private float speed;

    private bool _cheak;

    private bool forgenerateenemy;

    private Animator Helpanim;

    /// <summary>
    /// While true, this enemy and the player's click input both stay idle.
    /// </summary>
    public static bool _forhelp;
    // Use this for initialization
    void Start ()
    {
       print(PlayerPrefs.GetInt("help"));

        Helpanim = GameObject.Find("myhelp").GetComponent<Animator>();

        // "help" reads 0 when it has never been saved. The key is set to 1 at once, so the prompt
        // shows only one time, and pausing is blocked while it is up.
        if (PlayerPrefs.GetInt("help") == 0)
        {
            print("value of playerpref");
            Helpanim.SetTrigger("helpdown");

            PlayerPrefs.SetInt("help", 1);

            pause._stoppause = true;

            _forhelp = true;
        }


        x = -3.5f;
        // Modes 1 to 4 pick the step. Any other mode leaves speed at zero, so the enemy reaches
        // the start point but then stays put.
        if (PlayerPrefs.GetInt("mode") == 1)
        {
            speed = 0.08f;
            instatiateenemy.instance_instatiateenemy.minscore = 9;
            instatiateenemy.targetHit.text = "3/5";
            instatiateenemy.targetScore.text = "9";
        }

        if (PlayerPrefs.GetInt("mode") == 2)
        {
            speed = 0.10f;

            instatiateenemy.instance_instatiateenemy.minscore = 16;
            instatiateenemy.targetHit.text = "3/5";
            instatiateenemy.targetScore.text = "16";
        }

        if (PlayerPrefs.GetInt("mode") == 3)
        {
            speed = 0.08f;
         
            instatiateenemy.instance_instatiateenemy.minscore = 23;
            instatiateenemy.targetHit.text = "3/5";
            instatiateenemy.targetScore.text = "23";
        }

        if (PlayerPrefs.GetInt("mode") == 4)
        {
            speed = 0.08f;

            instatiateenemy.instance_instatiateenemy.minscore = 30;
            instatiateenemy.targetHit.text = "3/5";
            instatiateenemy.targetScore.text = "30";
        }


    }
	
	// Update is called once per frame
	void Update ()
    {
        if (pause._forpause == false)
        {

            if (_forhelp != true)
            {
                if (instatiateenemy._isEnemyMoving == false)
                {
                    return;
                }

                // MoveTowards moves at most 0.2 units per frame, so a start 3.5 units away takes
                // 18 frames.
                if (gameObject != null)
                    {
                        Vector3 pos = new Vector3(-3.5f, 2,0);

                        transform.position = Vector3.MoveTowards(transform.position, pos, 0.2f);
                    }

                cheak();

                    // _cheak is never cleared here, so after the first arrival the enemy runs the
                    // loop from -3.5 to 4.5 indefinitely. Each frame, this line overwrites the
                    // MoveTowards result.
                    if (_cheak == true)
                    {
                        transform.position = new Vector3(x, 2, transform.position.z);


                        if (x <= 4.5f)
                        {
                            x = x + speed;


                        }
                        if (x >= 4.5f)
                        {
                            x = -3.5f;

                            print("cheak for speed333    " + x);
                        }
                    }
            }

        }
       
    }
    /// <summary>
    /// Sets _cheak only when x equals -3.5 exactly. MoveTowards gives that value on its last step
    /// because it lands on the target.
    /// </summary>
    private void cheak()
    {

        if (transform.position.x == -3.5f)
        {
            _cheak = true;
        }
    }
}
