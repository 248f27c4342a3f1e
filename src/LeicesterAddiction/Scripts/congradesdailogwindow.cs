/*
 * Drives the end-of-round congratulations and fail windows. Each frame it copies the saved HITED
 * and SCORED values into their labels and raises the stored high score. Its button handlers reload
 * the current scene, open the menu, mission or league scenes, or start store and social actions.
 * The scene name is captured in Start so replay and retry can reload it. Completion buttons first
 * call MyCustom to advance per-mode mission progress; fail buttons do not, and they show an
 * interstitial only when forevent.failcount is even.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class congradesdailogwindow : MonoBehaviour
{
    // for store current scene name and for scene change
    Scene currentscene;
    string myscenename;

    //for score and Hit
    UILabel Score;
    UILabel Hit;

    //score and Hit onn fail window its public for drag and drop
    public UILabel scorefail;
    public UILabel hitfail;

    //make enum for choice in inspector
    public enum AccountValue
    {
        google,       //here values are google = 0, samsung = 1, amazon = 2, 
        samsung,
        amazon
    }
    /// <summary>
    /// Set in the Inspector; decides which store page moregame opens.
    /// </summary>
    public AccountValue AccountName;

    /// <summary>
    /// Scene names in mission order; next treats rightcwave, the last entry, as the end of a mode.
    /// </summary>
    string[] forscene = {"onetapright","normal",
                         "appear", "c curvepath",
                         "random", "onetapleft",
                         "taprightwithpath",
                         "leftcwave",
                         "tapleftwithpath", "rightcwave" };




    // Use this for initialization
    void Start()
    {
        // Cached once because replaycongrates and retryfail reload this scene by name.
        currentscene = SceneManager.GetActiveScene();
        myscenename = currentscene.name;
        Hit = GameObject.Find("hit").GetComponent<UILabel>();

    }

    // Update is called once per frame
    void Update()
    {
        // for hit and score in congrates and fail window
        Hit.text = "" + PlayerPrefs.GetInt("HITED");

        (transform.GetChild(8).gameObject.GetComponent<UILabel>()).text = "" + PlayerPrefs.GetInt("SCORED");

        // The fail window gets the same two values; both public labels must be assigned in the
        // Inspector or this throws every frame.
        scorefail.text = "" + PlayerPrefs.GetInt("SCORED");
        hitfail.text = "" + PlayerPrefs.GetInt("HITED");

        // for store and submit high score
        if (PlayerPrefs.GetInt("highscore") < PlayerPrefs.GetInt("SCORED"))
        {
            // The stored value is raised before submitting, so the comparison fails on later
            // frames and each new record is submitted once.
            PlayerPrefs.SetInt("highscore", PlayerPrefs.GetInt("SCORED"));
            _GoogleService.SubmitScore(PlayerPrefs.GetInt("highscore"), "YOUR_LEADERBOARD_ID");
        }

    }

    // For more Function like Redirect on three diiferent page google,samsung,Amazon
    public void moregame()
    {
        MyCustom();
        print("more games");
        // moregame on google
        if (AccountName == AccountValue.google)
        {
            Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games&hl=en");
        }

        // moregame on samsung
        else if (AccountName == AccountValue.samsung)
        {
            Application.OpenURL("http://www.samsung.com/levant/apps/mobile/galaxyapps/");
        }

        // moregame on amazon
        else if (AccountName == AccountValue.amazon)
        {
            Application.OpenURL("https://www.amazon.com/s/ref=bl_sr_mobile-apps?_encoding=UTF8&field-brandtextbin=Example%20Games&node=2350149011");
        }
    }

    //in congrates window  for restart level 
    public void replaycongrates()
    {
        MyCustom();
        print("reload in congrates");
        // LoadScene finishes on the next frame, so the interstitial call below still runs in this
        // scene.
        SceneManager.LoadScene(myscenename);
        AdMobManager._AdMobInstance.showInterstitial();
        print("****************Show Full Continue*****************");
    }


    //in congrates window for move to level offset 
    public void myHomecomplete()
    {
        MyCustom();
        SceneManager.LoadScene("menupage");
        print("menupage  through complete");
        AdMobManager._AdMobInstance.showInterstitial();
        print("****************Show Full Continue*****************");
    }


    //in congrates window to more to mission offset 
    public void next()
    {
        MyCustom();
        print("i m mission scene");
        if (myscenename == "rightcwave")
        {
            SceneManager.LoadScene("Leaguescene");

            // Only finishing the highest unlocked mode opens the next one: with mode 2 and
            // Unlockmode 2 it becomes 3, while replaying mode 1 leaves it alone.
            if (PlayerPrefs.GetInt("mode") >= PlayerPrefs.GetInt("Unlockmode"))
            {
                PlayerPrefs.SetInt("Unlockmode", PlayerPrefs.GetInt("Unlockmode") + 1);
                PlayerPrefs.SetInt("text",1);
                AdMobManager._AdMobInstance.showInterstitial();
                print("****************Show Full Continue*****************");

            }
                

           

        }

        else
        {
            // Any scene other than rightcwave returns to the mission list and shows an
            // interstitial.
            SceneManager.LoadScene("newmissionscene");
            AdMobManager._AdMobInstance.showInterstitial();
            print("****************Show Full Continue*****************");
        }
    }


    //in fail Window fro menupage 
    public void myHomefail()
    {
        SceneManager.LoadScene("menupage");
        print("menupage  through fail");
        // failcount is read from the "fail" preference by forevent.AddTime; even counts show the
        // ad, so 0 and 2 show it and 1 does not.
        if (forevent.failcount % 2 == 0)
        {
            print("****************Show Full Alternet AD*****************");
            AdMobManager._AdMobInstance.showInterstitial(); 
        }
    }


    //in fail Window to restart level 
    public void retryfail()
    {
        print("retry for fail");
        SceneManager.LoadScene(myscenename);
        if (forevent.failcount % 2 == 0)
        {
            print("****************Show Full Alternet AD*****************");
            AdMobManager._AdMobInstance.showInterstitial();
        }
    }


    //in fail Window to reach mission scene 
    public void mylevelfail()
    {
        print("mylevel in fail");
        SceneManager.LoadScene("newmissionscene");
        if (forevent.failcount% 2 == 0)
        {
            print("****************Show Full Alternet AD*****************");
            AdMobManager._AdMobInstance.showInterstitial();
        }
    }

    //in congrates and fail One button for leaderboard
    public void leader_Board()
    {
        print("i m in leader board");
        _GoogleService.ShowLeaderBoard("YOUR_LEADERBOARD_ID");
    }

    // for fb share  only share not invite
    public void fb_Share()
    {
        print("this is fb share");
        // Only raises the static flag; FbScript acts on it.
        FbScript.fbShare = true;     //for share
    }

    // for fb invite
    public void fb_invite()
    {
        print("this is fb invite");
        FbScript.fbInvite = true;    //for invite

    }

    // for store opponent country 
    void opponentlist()
    {
        // Builds the opponent list from every country index except the player's, whose saved
        // country value is 1-based. With 4 countries and country 2: i=0 gives slot 0 = 0; i=1
        // matches, so the inner loop shifts 2 and 3 into slots 1 and 2, then i is set past the
        // end. If the player's country is the last one, no match happens and the slots hold 0 to
        // count-2.
        for (int i = 0; i < (selectcountry.totalNoOfCountry - 1); i++)
        {
            if (i != PlayerPrefs.GetInt("country") - 1)
            {
                selectcountry.opponentcountry[i] = i;
            }
            else if (i == PlayerPrefs.GetInt("country") - 1)
            {
                for (int j = i + 1; j < selectcountry.totalNoOfCountry; j++)
                {
                    selectcountry.opponentcountry[(j - 1)] = j;
                }
                i = selectcountry.totalNoOfCountry;
            }
        }
        for (int i = 0; i < (selectcountry.totalNoOfCountry - 1); i++)
        {
            print(" Country list " + selectcountry.opponentcountry[i]);
        }
    }

    // for game level unlock
    public void MyCustom()
    {
        // Advances the saved mission counter for the current mode, within the 10 check, only when
        // the played mission is at or past that counter. For example, missionModeOne 3 with
        // missionNo 3 becomes 4, while replaying mission 2 changes nothing.
        if (PlayerPrefs.GetInt("mode") == 1)
        {
            if (PlayerPrefs.GetInt("missionModeOne") <= 10 && missionpage.missionNo >= PlayerPrefs.GetInt("missionModeOne"))
            {
                if (PlayerPrefs.GetInt("missionModeOne") <= 10)
                {
                    PlayerPrefs.SetInt("missionModeOne", PlayerPrefs.GetInt("missionModeOne") + 1);
                }

                else
                {
                    PlayerPrefs.SetInt("Unlockmode", PlayerPrefs.GetInt("Unlockmode")+1);
                }
            }


        }
        else if (PlayerPrefs.GetInt("mode") == 2)
        {
            if (PlayerPrefs.GetInt("missionModeTwo") <= 10 && missionpage.missionNo >= PlayerPrefs.GetInt("missionModeTwo") && PlayerPrefs.GetInt("missionModeTwo") <= 10)
            {
                print("mmmmmmmmmmmmmm" + PlayerPrefs.GetInt(("" + myscenename) + (PlayerPrefs.GetInt("mode"))));
                // Modes 2 and 3 also mark the scene per mode, under the scene name followed by the
                // mode number (for example normal2), so one scene advances the counter only once.
                // When the mark is already 1, Unlockmode is raised instead.
                if (PlayerPrefs.GetInt(("" + myscenename) + (PlayerPrefs.GetInt("mode"))) == 0)
                {
                    PlayerPrefs.SetInt("missionModeTwo", PlayerPrefs.GetInt("missionModeTwo") + 1);
                    PlayerPrefs.SetInt(("" + myscenename) + (PlayerPrefs.GetInt("mode")), 1);
                    print("llllllllllllllllll" + PlayerPrefs.GetInt(("" + myscenename) + (PlayerPrefs.GetInt("mode"))));
                }

                else
                {
                    PlayerPrefs.SetInt("Unlockmode", PlayerPrefs.GetInt("Unlockmode")+1);
                }

            }

        }

        else if (PlayerPrefs.GetInt("mode") == 3)
        {
            if (PlayerPrefs.GetInt("missionModeThree") <=10 && missionpage.missionNo >= PlayerPrefs.GetInt("missionModeThree") && PlayerPrefs.GetInt("missionModeThree") <= 10)
            {

                if (PlayerPrefs.GetInt(("" + myscenename) + (PlayerPrefs.GetInt("mode"))) == 0)
                {
                    PlayerPrefs.SetInt("missionModeThree", PlayerPrefs.GetInt("missionModeThree") + 1);
                    PlayerPrefs.SetInt(("" + myscenename) + (PlayerPrefs.GetInt("mode")), 1);
                }
                else
                {
                    PlayerPrefs.SetInt("Unlockmode", PlayerPrefs.GetInt("Unlockmode")+1);
                }
            }
        }


        //Not Use Game only Consist three Modes :- Entry Shot , Super Shoot and Flick Shot
        else if (PlayerPrefs.GetInt("mode") == 4)
        {
            // Here the scene mark is part of the condition, so an already marked scene changes
            // nothing.
            if (PlayerPrefs.GetInt("missionModeFour") <= 10 && missionpage.missionNo >= PlayerPrefs.GetInt("missionModeFour") && PlayerPrefs.GetInt(("" + myscenename) + (PlayerPrefs.GetInt("mode"))) == 0)
            {
                PlayerPrefs.SetInt("missionModeFour", PlayerPrefs.GetInt("missionModeFour") + 1);
                PlayerPrefs.SetInt(("" + myscenename) + (PlayerPrefs.GetInt("mode")), 1);
            }
        }
        

        
        
    }
}
