/*
 * Spawns a replacement player ball at (0, -2, 0) whenever movemnt raises its regeneration flag. It
 * applies the saved country texture and sets movemnt._move so the new ball starts drifting down.
 * The flag is then cleared, so each raise yields exactly one ball.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class playerregenaration : MonoBehaviour
{

    public GameObject myplayer;

    private GameObject player;
	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (movemnt._forplayerregenation == true)
        {
            print("hlwww player");

            player = Instantiate(myplayer, new Vector3(0,-2,0), Quaternion.identity) as GameObject;

            string countryKey = string.Empty + PlayerPrefs.GetInt("country");

            player.GetComponentInChildren<Renderer>().material.mainTexture = Resources.Load(countryKey) as Texture;

            movemnt._move = true;

            movemnt._forplayerregenation = false;
        }
	}
}
