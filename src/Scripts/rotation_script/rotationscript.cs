using UnityEngine;

public class rotationscript : MonoBehaviour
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
        gameObject.transform.rotation = Quaternion.Euler(x, y, 0);

        // Grows 4 degrees a frame. Euler accepts angles past 360.
        x = x + 4;

        y = y + 4;
    }
}
