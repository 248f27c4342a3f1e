using UnityEngine;
using UnityEngine.SceneManagement;

public class menu : MonoBehaviour
{
    float X;
    float Y;


    //make enum for choice in inspector
    public enum AccountValue
    {
        google,       //here values are google = 0, samsung = 1, amazon = 2, 
        samsung,
        amazon
    }
    public AccountValue AccountName;

    //for animation option
    Animator SettingAnim;
    /// <summary>
    /// Only active objects named exactly "settingwindow", "closewindow" and "black" are found. A
    /// missing one throws at GetComponent.
    /// </summary>
    Animator CloseAnim;


    //for blackpanel on the screen
    UISprite black;

    //for Only One Window Call
    bool _inactiveSetting;
    /// <summary>
    /// Each window locks out the other: settings sets _inactiveClose, quit sets _inactiveSetting.
    /// Only reloading "menupage" clears them.
    /// </summary>
    bool _inactiveClose;


    // Use this for initialization
    void Start()
    {
        // timeScale survives scene loads. Another scene may have left it at 0, for example
        // forevent.forpause.
        Time.timeScale = 1;

        SettingAnim = GameObject.Find("settingwindow").GetComponent<Animator>();
        CloseAnim = GameObject.Find("closewindow").GetComponent<Animator>();

        black = GameObject.Find("black").GetComponent<UISprite>();

    }

    // Update is called once per frame
    void Update()
    {
        // for back button
        if (Input.GetKey(KeyCode.Escape))
        {
            Close();
        }





    }

    //for Play
    public void myPlay()
    {
        SceneManager.LoadScene("new selectcountry");
    }


    //go to leader board in google
    public void leaderboard()
    {
        print("this is Leader Board");
        _GoogleService.ShowLeaderBoard("YOUR_LEADERBOARD_ID");

    }

    // for setting open
    public void SettingButton()
    {
        print("Setting");
        if (_inactiveSetting == false)
        {
            _inactiveClose = true;
            black.enabled = true;
            SettingAnim.SetTrigger("forsetting");
        }
    }

    //for setting close
    public void closeofSetting()
    {
        print("close of setting");
        // Reloading the scene hides the window, hides the black panel and resets both lock flags,
        // without a reverse animation.
        SceneManager.LoadScene("menupage");

    }

    // for more games
    public void moregame()
    {
        print("Here u can feel more fun");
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

    //for close quit open 
    public void Close()
    {
        print("Close");
        if (_inactiveClose == false)
        {
            _inactiveSetting = true;
            CloseAnim.SetTrigger("forclose");
            black.enabled = true;
        }

    }


    //for yes option of close
    public void Yes()
    {
        print("yes");
        Application.Quit();
    }
    //for No option of close--- return to menupage
    public void No()
    {
        print("Close");
        SceneManager.LoadScene("menupage");
        // LoadScene finishes on the next frame, so this object still exists here.
        black.enabled = false;
    }

    //for Rate us 
    public void Like()
    {
        print("lIke");

        // for google less five star
        if (AccountName == AccountValue.google)
        {
            // The store page is built from this app's own bundle id.
            Application.OpenURL("https://play.google.com/store/apps/details?id=" + Application.bundleIdentifier);
        }

        // for samsung less five star
        else if (AccountName == AccountValue.samsung)
        {
            Application.OpenURL("http://www.samsung.com/levant/apps/mobile/galaxyapps/");
        }

        // for amazon less five star
        else if (AccountName == AccountValue.amazon)
        {
            Application.OpenURL("https://www.amazon.com/s/ref=bl_sr_mobile-apps?_encoding=UTF8&field-brandtextbin=Example%20Games&node=2350149011");
        }
        black.enabled = true;
    }

    // for facebook login
    public void myFacebook()
    {
        print("facebook");

        if (FbScript.isFbConnected == true)
        {
            FbScript.fbLogout = true;
        }
        else
        {
            FbScript.fbLogin = true;
        }
    }
}
