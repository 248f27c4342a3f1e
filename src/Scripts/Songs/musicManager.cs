/*
 * Keeps one music player alive across scene loads. The first instance survives loads and becomes
 * mySoundInstance, while later copies destroy themselves. Each frame, the saved "sound" setting
 * mutes the source at 1 and unmutes it at 0; other values leave it unchanged.
 */
using UnityEngine;

public class musicManager : MonoBehaviour
{

    public static musicManager mySoundInstance;

    AudioSource audioSource;

    // Use this for initialization
    void Start()
    {
        audioSource = GetComponent<AudioSource>();

        if (mySoundInstance)
        {
            DestroyImmediate(gameObject);
        }
        else
        {
            DontDestroyOnLoad(gameObject);

            mySoundInstance = this;
        }
    }

    // Update is called once per frame
    void Update()
    {
       
      
        if (PlayerPrefs.GetInt("sound") == 0)
        {
            audioSource.mute = false;
        }
        else if (PlayerPrefs.GetInt("sound") == 1)
        {
            audioSource.mute = true;
        }
        
    }
}
