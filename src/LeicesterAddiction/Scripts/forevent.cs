using UnityEngine;

public class forevent : MonoBehaviour
{

    // for opacity
    UISprite blackrenderer;

    public static int failcount;

    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }




    //for pause of pare ad
    void forpause()
    {
       
        // The game stays frozen until timeScale is set back. menu.Start resets it.
        Time.timeScale = 0;
    }


    //for ad complete for run game and count 
    void AddTime()
    {


        // The count lives in PlayerPrefs under "fail", so it carries across sessions. The static
        // copy follows it.
        failcount = PlayerPrefs.GetInt("fail");
        failcount++;
        PlayerPrefs.SetInt("fail", failcount);

    }

    //for ad complete for run game
    void AdOnComplete()
    {
       
    }
}
