/*
 * Handles the pause menu buttons. myPause plays the pause window animation, sets the static
 * _forpause flag and pauses all iTween motion, but only while _stoppause is false. myPlay reverses
 * this and sets movemnt._move so the ball drifts down again. home clears the flag and loads
 * "menupage".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class pause : MonoBehaviour
{

    private Animator PauseAnim;

    private Rigidbody rbody;

    public static bool _forpause;

    public static bool _stoppause;

    // Use this for initialization
    void Start ()
    {
        print("sdfbdsjbebf" + gameObject.name);
        PauseAnim = GameObject.Find("Pausewindow").GetComponent<Animator>();

        _stoppause = false;
	}
	
	// Update is called once per frame
	void Update ()
    {

		
	}

    public void myPause()
    {
        print("kkkkkk");
        

        if (_stoppause == false)
        {
            PauseAnim.SetTrigger("forpause");


            _forpause = true;

            iTween.Pause();
        }

    }

    public void home()
    {
        _forpause = false;


        print("home pressed");

        SceneManager.LoadScene("menupage");
    }


    public void myPlay()
    {
        print("this is play pressed");

        PauseAnim.SetTrigger("pauseback");


        _forpause = false;

        iTween.Resume();

        movemnt._move = true;


    }
}
