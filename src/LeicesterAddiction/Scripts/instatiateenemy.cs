using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;


/// <summary>
/// Spawns enemy balls one at a time and picks the win or fail window once they run out.
/// </summary>
public class instatiateenemy : MonoBehaviour
{
    public static instatiateenemy instance_instatiateenemy;

    
    public GameObject ballprefab;
    GameObject myobject;
    public int ballno;
    public int minhit;
    public int minscore;
    public int temp;
    float X, Y;
    public Vector3 mypos;
    public static int missionhit;    //set minimun hit to cmplete level

    //animation for uongratwindow ans fail window
    //__________________________________________// 
    public static Animator anim1;  
    public static Animator anim2;
    //__________________________________________// 

    // for count hit and score

    UILabel myscorelebel;
    UILabel myHitlebel;
    public static bool _isEnemyMoving;

    //blackrendrar on complete panel
    GameObject bkpgObj;
    UISprite bkpg;

    //for target level in Targethitlevel
    public static UILabel minHit;
    public static UILabel targetHit;
    public static UILabel targetScore;


    //for finish level sound
    AudioSource soundSource;
    public AudioClip wallsound;
    bool _sounding;



    // Use this for initialization
    void Start()
    {
        instance_instatiateenemy = this;
        // Static, so reset here; otherwise hits would carry over from the previous scene.
        missionhit = 0;

        // for store target hit and target score but not use n display
        minHit = GameObject.Find("minhit").GetComponent<UILabel>();
        targetHit = GameObject.Find("Targethitlevel").GetComponent<UILabel>();
        targetScore = GameObject.Find("Targetscorelevel").GetComponent<UILabel>();

        // animation for window
       anim1 = GameObject.Find("Dialogwindow").GetComponent<Animator>();
       anim2 = GameObject.Find("Dialogwindowforfail").GetComponent<Animator>();

        _isEnemyMoving = true;

        myscorelebel = GameObject.Find("score").GetComponent<UILabel>();
        myHitlebel = GameObject.Find("Hit").GetComponent<UILabel>();

        bkpgObj = GameObject.Find("bkpage");    //black panel
        bkpg = bkpgObj.GetComponent<UISprite>();    //black panel

        // timeScale is global and survives scene loads, so it is restored at each start.
        Time.timeScale = 1;


        // for carry score and hit from game scene to coplition scene

        PlayerPrefs.SetInt("HITED", 0);
        PlayerPrefs.SetInt("SCORED", 0);

        //instantiate sound

        soundSource = GameObject.Find("eventsound").GetComponent<AudioSource>();
        soundSource.loop = false;
        _sounding = true;
    }




    // Update is called once per frame
    void Update()

    {

        // A new ball appears only once no enemy-tagged object is left.
        if (GameObject.FindGameObjectWithTag("enemy") == null)
        {
            if (ballno <= temp && ballno > 0)
            {

                _isEnemyMoving = true;

                myobject = Instantiate(ballprefab, mypos, Quaternion.identity) as GameObject;   //for Enemy Ball 
                // missionNo starts at 1: mission 3 loads the texture named after
                // opponentcountry[2].
                string ss = "" + selectcountry.opponentcountry[missionpage.missionNo - 1];      //for sprite load in resource folder  and input to meshrender
                myobject.transform.GetChild(1).GetComponent<Renderer>().material.mainTexture = Resources.Load(ss) as Texture;

            }

            //After complete the all ball this Is for decide which animation is play:- conguratswithow Or failwindow

            if (ballno == 0 && missionhit >= minhit)
            {
                if (PlayerPrefs.GetInt("SCORED") >= minscore)
                {
                    print("minscore" + minscore);
                    anim1.SetTrigger("congrates");
                    bkpg.enabled = true;

                    //for sound

                    soundSource.clip = wallsound;
                    // This branch runs every frame, so the flag lets the sound play only once.
                    if (_sounding)
                    {
                        soundSource.Play();
                        _sounding = false;
                    }

                    pause._stoppause = true;


                }
                else
                {


                    anim2.SetTrigger("oops");

                    //for sound
                    soundSource.clip = wallsound;
                    if (_sounding)
                    {
                        soundSource.Play();
                        _sounding = false;
                    }

                    pause._stoppause = true;
                    bkpg.enabled = true;
                }
            }

        }

        // for route score
        myscorelebel.text = "" + PlayerPrefs.GetInt("SCORED");
        myHitlebel.text = "" + PlayerPrefs.GetInt("HITED");
    }
}
