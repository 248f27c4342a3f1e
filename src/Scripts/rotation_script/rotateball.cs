using UnityEngine;
using UnityEngine.SceneManagement;

public class rotateball : MonoBehaviour
{

    private int x;

    private int y;


	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        transform.rotation = Quaternion.Euler(x, y, 0);

        // Grows 2 degrees a frame. Euler accepts angles past 360, so the count is never wrapped.
        x = x + 2;
        y = y + 2;
	}

}
