/*
 * Unlocks the first Unlockmode of four mode buttons, defaulting to 1, and scrolls the panel 700
 * units per step to the highest unlocked mode. Each frame it slides this dot within -90..90 to
 * track the panel.
 */
using UnityEngine;

public class whitedot : MonoBehaviour
{
public GameObject myobject;
private float scrollPosX;
void Start ()
{
if(PlayerPrefs.GetInt("Unlockmode")==0)
{
PlayerPrefs.SetInt("Unlockmode",1);
}

for(int i=0;i<4;i++)
{
   if(i<PlayerPrefs.GetInt("Unlockmode"))
   {
   myobject.transform.GetChild(i).GetComponent<UIButton>().enabled=true;
   if(i>0)
   {
      // Unlocked modes after the first also hide their first child's sprite.
      myobject.transform.GetChild(i).GetChild(0).GetComponent<UISprite>().enabled=false;
   }
   }
   else
   {
   myobject.transform.GetChild(i).GetComponent<UIButton>().enabled=false;
   }
}
myobject.transform.localPosition=new Vector3((PlayerPrefs.GetInt("Unlockmode")-1)*-700,153,0);
 myobject.GetComponent<UIPanel> ().clipOffset = new Vector2 ((PlayerPrefs.GetInt
        ("Unlockmode")-1)*700, 0) ;
}

void Update ()
{
    scrollPosX=myobject.transform.localPosition.x;
    // Example: a scroll x of -700 gives -90 + 60.03 ≈ -29.97.
    transform.localPosition=new Vector3(Mathf.Clamp(-90-(scrollPosX/11.66f),-90,90),transform.localPosition.y,transform.localPosition.z);
}
}
