/*
 * Sound toggle button backed by PlayerPrefs key sound: 0 shows sound_on, anything else shows
 * sound_offglow. Start reflects the stored value; Sound_Click flips it.
 */
using UnityEngine;

public class sound : MonoBehaviour
{
private UISprite uispr;


void Start()
{
uispr=GetComponent<UISprite>();
 if(PlayerPrefs.GetInt("sound")==0)
{
uispr.spriteName="sound_on";
   uispr.GetComponent<UIButton>().normalSprite="sound_on";
}

else
{
uispr.spriteName="sound_offglow";
uispr.GetComponent<UIButton>().normalSprite="sound_offglow";
}


}

public void Sound_Click()
{
// Any value other than 0 counts as off and is reset to 0.
if(PlayerPrefs.GetInt("sound")==0)
{
PlayerPrefs.SetInt("sound",1);
uispr.spriteName="sound_offglow";
uispr.GetComponent<UIButton>().normalSprite="sound_offglow";
}
else
{
PlayerPrefs.SetInt("sound",0);
uispr.spriteName="sound_on";
uispr.GetComponent<UIButton>().normalSprite="sound_on";
}
}
}
