/*
 * Every frame, mutes this AudioSource when sound is 1 and unmutes it when 0; other values leave
 * mute unchanged.
 */
using UnityEngine;

public class soundManager : MonoBehaviour
{
private AudioSource audiosource;
void Start ()
{
audiosource= GetComponent<AudioSource>();

}

void Update ()
{

if(PlayerPrefs.GetInt("sound")==0)
{
audiosource.mute=false;

}

else if(PlayerPrefs.GetInt("sound")==1)
{
audiosource.mute=true;
}
}
}
