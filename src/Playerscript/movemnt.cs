/*
 * Drives the player ball. Start reads the saved "mode" to pick the jump and fall multipliers and
 * the matching background and post sprites. Each frame, Update freezes the body while the game is
 * paused and turns a click that hits any collider into an upward launch. OnCollisionEnter ends
 * this ball's life: an "enemy" hit awards and records score, counts a mission hit and raises a
 * static flag so playerregenaration spawns the next ball, while a hit on either wall runs
 * missioncondition to show success or failure. State is shared with the other scripts through
 * static flags such as _move, _forplayerregenation and pause._stoppause, and through PlayerPrefs
 * keys.
 */
using Facebook.Unity;
using UnityEngine;
using UnityEngine.SceneManagement;

public class movemnt : MonoBehaviour
{
    private Vector3 targetposition;

    private Rigidbody rb;

    /// <summary>
    /// Scales the downward velocity applied when _move is set. Start overwrites it for modes 1 to
    /// 4, so the inspector value only survives in other modes.
    /// </summary>
    public float dwnvalueforplayer;

    /// <summary>
    /// Scales the launch speed: a click sets the velocity to 12 times this, e.g. 14.4 units up in
    /// mode 1 (12 × 1.2).
    /// </summary>
    public float upvalueforplayer;

    private float speed;

    private float y;

    private float x;

    /// <summary>
    /// Set by playerregenaration and pause.myPlay. Update consumes it once to start the ball
    /// drifting down, then clears it.
    /// </summary>
    public static bool _move;

    /// <summary>
    /// Raised after an enemy hit. playerregenaration watches it to spawn the next ball and then
    /// clears it.
    /// </summary>
    public static bool _forplayerregenation;

    public static bool _stopenemy;

    /// <summary>
    /// These static counters are only reset in Start. Running scores and hits are kept in the
    /// PlayerPrefs keys SCORED and HITED.
    /// </summary>
    public static int scorecount;

    public static int playerHit;

    public static int HighScore;

    private SpriteRenderer renderer1;

    private SpriteRenderer renderer2;

    private SpriteRenderer renderer3;

    public Sprite[] sprites;

    public Sprite[] upsprites;

    public Sprite[] downsprites;

    public GameObject particleprefab;

    public GameObject colParticleprefab;

    private GameObject myparticle;

    private GameObject colparticle;

    public GameObject mytrail;

    /// <summary>
    /// The trail is a separate object rather than a child. Update keeps it under the ball, and
    /// every path that destroys the ball also destroys it.
    /// </summary>
    private GameObject trailrend;
    
    private Rigidbody rigidenemy;

    public AudioClip wallsound;

    public AudioClip colsound;

    public AudioClip trailsound;

    AudioSource soundSource;

    public GameObject bkpgObj;

    /// <summary>
    /// Sprite on the "bkpage" object, shown when the ball hits a wall.
    /// </summary>
    UISprite bkpg;

    public static bool _mypause;

    void Start()
    {
        // Lets the pause button work again for the new ball. Launching or colliding sets the flag
        // and blocks pausing.
        pause._stoppause = false;

        rb = GetComponent<Rigidbody>();

        speed = 0.1f;

        scorecount = 0;

        HighScore = 0;

        playerHit = 0;

        renderer1 = GameObject.Find("Background").GetComponent<SpriteRenderer>();

        renderer2 = GameObject.Find("postdown").GetComponent<SpriteRenderer>();

        renderer3 = GameObject.Find("postup").GetComponent<SpriteRenderer>();

        targetposition = new Vector3(0, -2, 0);

        // Builds a Resources name from the saved country number minus one, e.g. country 3 loads
        // the texture named "2" onto the first child's renderer.
        string countryKey = string.Empty + (PlayerPrefs.GetInt("country") - 1);

        transform.GetChild(0).gameObject.GetComponent<Renderer>().material.mainTexture = Resources.Load(countryKey) as Texture;

        trailrend = Instantiate(mytrail, transform.position, Quaternion.identity) as GameObject;

        soundSource = GameObject.Find("eventsound").GetComponent<AudioSource>();

        print("start");

        bkpgObj = GameObject.Find("bkpage");

        bkpg = bkpgObj.GetComponent<UISprite>();

        // Each mode from 1 to 4 sets both multipliers and takes the sprite at index mode minus one
        // from all three arrays, so mode 4 needs four entries in each. Any other mode keeps the
        // inspector values and sprites.
        if (PlayerPrefs.GetInt("mode") == 1)
        {
            dwnvalueforplayer = 0.5f;

            upvalueforplayer = 1.2f;

            renderer1.sprite = sprites[0];

            renderer2.sprite = downsprites[0];

            renderer3.sprite = upsprites[0];
        }

        if (PlayerPrefs.GetInt("mode") == 2)
        {
            dwnvalueforplayer = 1;

            upvalueforplayer = 1;

            renderer1.sprite = sprites[1];

            renderer2.sprite = downsprites[1];

            renderer3.sprite = upsprites[1];
        }

        if (PlayerPrefs.GetInt("mode") == 3)
        {
            dwnvalueforplayer = 1.3f;

            upvalueforplayer = 1.6f;

            renderer1.sprite = sprites[2];

            renderer2.sprite = downsprites[2];

            renderer3.sprite = upsprites[2];
        }

        if (PlayerPrefs.GetInt("mode") == 4)
        {
            dwnvalueforplayer = 1.6f;

            upvalueforplayer = 1;

            renderer1.sprite = sprites[3];

            renderer2.sprite = downsprites[3];

            renderer3.sprite = upsprites[3];
        }
    }

    void Update()
    {
        // A kinematic body is not moved by physics, so the ball hangs still while paused. It
        // becomes dynamic again on the first frame after the flag clears.
        if (pause._forpause == true)
        {
            rb.isKinematic = true;
        }
        else 
        {
            rb.isKinematic = false;
        }

        // Keeps the trail 0.9 units below the ball, at a fixed depth of -1.6.
        trailrend.transform.position = new Vector3(transform.position.x, transform.position.y - 0.9f, -1.6f);

        // Clicks are ignored while paused or while onetapright's help prompt is showing.
        if (pause._forpause != true && onetapright._forhelp != true)
        {
            if(Input.GetMouseButtonDown(0))
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

                RaycastHit hit;

                // Any collider within 100 units under the pointer launches the ball. Only a hit on
                // the object named "Background" also plays the trail sound.
                if (Physics.Raycast(ray, out hit, 100.0f))
                {
                    if (hit.transform != null && hit.transform.name == "Background")
                    {

                        soundSource.clip = trailsound;

                        soundSource.Play();
                    }

                    // The velocity is replaced rather than added to, so every launch starts at the
                    // same speed whatever the ball was doing.
                    rb.velocity = Vector3.up * 12 * upvalueforplayer;

                    // Once the ball is launched, pausing stays blocked until the next ball's Start
                    // clears the flag.
                    pause._stoppause = true;

                }
            }
            else if(_move == true)
            {
                print("else if loop");

                // A fresh ball starts drifting down at 0.5 times the mode multiplier, e.g. 0.25
                // units per second in mode 1. The flag is then cleared, so this push is applied
                // only once.
                rb.velocity = (Vector3.down * 0.5f * dwnvalueforplayer);
                
                _move = false;
            }
        }

    }


    private void OnCollisionEnter(Collision col)
    {
        // Any contact blocks pausing, even one whose tag matches none of the cases below.
        pause._stoppause = true;

        /////////////////////////////////////////////////////////for enemy cheak
        if (col.gameObject.tag == "enemy")
        {

            // Lowers the ball count on the instatiateenemy component of the main camera.
            Camera.main.GetComponent<instatiateenemy>().ballno--;

            soundSource.clip = colsound;

            soundSource.Play();

            colparticle = Instantiate(colParticleprefab, transform.position, Quaternion.identity) as GameObject;

            Destroy(colparticle, 1);

            // HITED keeps a running hit total in PlayerPrefs that carries across balls.
            PlayerPrefs.SetInt("HITED", PlayerPrefs.GetInt("HITED") + 1);

            rigidenemy = col.gameObject.GetComponent<Rigidbody>();

            // Knocks the enemy upward at 20 units per second; the enemy is then destroyed 0.6
            // seconds later.
            rigidenemy.velocity = Vector3.up * 20;

            // The score depends on the horizontal offset from the enemy's centre. Inside the
            // window from 0.22 left to 0.15 right earns 10, and anything outside earns 3. For
            // example, an offset of -0.1 gives 10, while -0.3 or +0.2 gives 3. An offset exactly
            // on either edge matches no branch and adds nothing.
            if ((transform.position.x > (col.gameObject.transform.position.x - 0.22f)) && (transform.position.x < (col.gameObject.transform.position.x + 0.15f)))
            {
                PlayerPrefs.SetInt("SCORED", PlayerPrefs.GetInt("SCORED") + 10);

            }
            else if (transform.position.x < (col.gameObject.transform.position.x - 0.22f))
            {
                PlayerPrefs.SetInt("SCORED", PlayerPrefs.GetInt("SCORED") + 3);

            }
            else if (transform.position.x > (col.gameObject.transform.position.x + 0.15f))
            {
                PlayerPrefs.SetInt("SCORED", PlayerPrefs.GetInt("SCORED") + 3);

            }

            

            // Keeps bests per mission under the key "myHit" or "score" followed by
            // missionpage.missionNo. Each best is raised only when the running total beats it.
            if(PlayerPrefs.GetInt("myHit" + missionpage.missionNo) < PlayerPrefs.GetInt("HITED"))
            {
                PlayerPrefs.SetInt("myHit" + missionpage.missionNo, PlayerPrefs.GetInt("HITED"));
            }
            
            if (PlayerPrefs.GetInt("score" + missionpage.missionNo) < PlayerPrefs.GetInt("SCORED"))
            {

                PlayerPrefs.SetInt("score" + missionpage.missionNo, PlayerPrefs.GetInt("SCORED"));
            }

             // missionhit feeds missioncondition. Clearing _isEnemyMoving tells the enemy movement
             // scripts to halt or reset.
             instatiateenemy.missionhit++;

             instatiateenemy._isEnemyMoving = false;

             Destroy(col.gameObject, 0.6f);

             // Destroy takes effect at the end of the frame, so the lines after it still run. The
             // replacement ball comes from playerregenaration once it sees _forplayerregenation.
             Destroy(gameObject);

             Destroy(trailrend);

             _forplayerregenation = true;
        }
        ////////////////////////////////////////////////////for wall cheak
        if (col.gameObject.tag == "upwall")
        {
            soundSource.clip = wallsound;

            soundSource.Play();

            pause._stoppause = true;

            myparticle = Instantiate(particleprefab, transform.position, Quaternion.identity) as GameObject;

            // A wall hit ends the round. No new ball is requested, the mission result is checked,
            // and the bkpage sprite is shown.
            Destroy(gameObject);

            Destroy(trailrend);

            missioncondition();

            bkpg.enabled = true;
            pause._stoppause = true;
        }
        ////////////////////////////////////for down wall cheak
        if (col.gameObject.tag == "downwall")
        {
            // Handled exactly like the upper wall.
            soundSource.clip = wallsound;

            soundSource.Play();

            pause._stoppause = true;

            myparticle = Instantiate(particleprefab, transform.position, Quaternion.identity) as GameObject;

            print(myparticle);

            Destroy(gameObject);

            Destroy(trailrend);

            missioncondition();

            bkpg.enabled = true;

            pause._stoppause = true;
        }

    }

    /// <summary>
    /// Succeeds only when the saved SCORED total reaches minscore and missionhit reaches minhit.
    /// Both targets are set by the current enemy script's Start, e.g. minscore 15 with SCORED at
    /// 18. Success fires "congrates" on anim1; otherwise "oops" fires on anim2.
    /// </summary>
    private void missioncondition()
    {

        if (instatiateenemy.instance_instatiateenemy.minscore <= PlayerPrefs.GetInt("SCORED") && instatiateenemy.missionhit >= instatiateenemy.instance_instatiateenemy.minhit)
        {

            print("scorecount .........." + PlayerPrefs.GetInt("score"));
            print("scorecount .........." + PlayerPrefs.GetInt("SCORED"));

            print("min score to be" + instatiateenemy.instance_instatiateenemy.minscore);
            print("min hit to be" + instatiateenemy.instance_instatiateenemy.minhit);
            print("mission hit to be" + instatiateenemy.missionhit);


            instatiateenemy.anim1.SetTrigger("congrates");

        }
        else
        {
            print(" else   instatiateenemy.instance_instatiateenemy.minscore " + instatiateenemy.instance_instatiateenemy.minscore);
            print(" else PlayerPrefs.GetInt(\"score\"" + PlayerPrefs.GetInt("score"));
            print(" else PlayerPrefs.GetInt(\"SCORED\")" + PlayerPrefs.GetInt("SCORED"));
            
            print(" else   instatiateenemy.instance_instatiateenemy.minhit" + instatiateenemy.instance_instatiateenemy.minhit);
            print("else  instatiateenemy.missionhit" + instatiateenemy.missionhit);


            instatiateenemy.anim2.SetTrigger("oops");
        }
    }
}
