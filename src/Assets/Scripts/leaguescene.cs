using UnityEngine;
using UnityEngine.SceneManagement;

public class leaguescene : MonoBehaviour
{
    //for open locked mode
    public UILabel mytextlevel;

    //for level open grating animation
    Animator levelanim;



    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Escape is also the Android back button. GetKey is true on every frame the key is held.
        if (Input.GetKey(KeyCode.Escape))
        {
            SceneManager.LoadScene("new selectcountry");
        }


    }

    //for  move to entryshot mode 
    public void Entryshot()
    {
        // leftwave.Start reads "mode" in the next scene, so it must be written before the load: 1
        // Entryshot, 2 Flickshot, 3 Supershot, 4 Finale.
        PlayerPrefs.SetInt("mode", 1);
        SceneManager.LoadScene("newmissionscene");
    }
    //for  move to  FlickShot mode
    public void Flickshot()
    {
        PlayerPrefs.SetInt("mode", 2);
        SceneManager.LoadScene("newmissionscene");
    }
    //for  move to superShot  mode
    public void Supershot()
    {
        PlayerPrefs.SetInt("mode", 3);
        SceneManager.LoadScene("newmissionscene");
    }
    //for  move to Finale  mode not use for this game
    public void Finale()
    {
        PlayerPrefs.SetInt("mode", 4);
        SceneManager.LoadScene("newmissionscene");
    }

    //for move to selection scene
    public void backpage()
    {
        print("back");
        SceneManager.LoadScene("new selectcountry");
    }
}
