using UnityEngine;
using UnityEngine.SceneManagement;

public class scaling : MonoBehaviour
{

    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {

        

    }


    /// <summary>
    /// Any object entering grows to 1.4 and shrinks to 0.8 on leaving, whatever its earlier scale
    /// was.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        other.gameObject.transform.localScale = new Vector3(1.4f,1.4f, 1.4f);
    }


    private void OnTriggerExit(Collider other)
    {
        other.gameObject.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
    }
}
