using UnityEngine;

public class helpscript : MonoBehaviour
{

    //for animation of comment alert window
    Animator Helpanim;

    // Use this for initialization
    void Start()
    {
        // This needs an active object named "myhelp" with an Animator when the scene starts.
        Helpanim = GameObject.Find("myhelp").GetComponent<Animator>();

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void myHelp()
    {
        print("helpup");
        Helpanim.SetTrigger("helpup");

    }

    //For event
    void eventforhelp()
    {
        onetapright._forhelp = false;
        pause._stoppause = false;
    }
}
