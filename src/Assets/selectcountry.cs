/*
 * Country picker scene: a scroll panel of 40 country buttons opens centred on the saved country.
 * On the first visit the picker is left open with a swipe prompt; on later visits it is locked
 * until changecountry is called. Picking a country, or calling nochange, saves the choice as
 * PlayerPrefs key country and fills the static opponentcountry array with every other country's
 * zero-based index. It then loads leaguescene.
 */
using UnityEngine;

public class selectcountry : MonoBehaviour
{
private GameObject country;
public GameObject[] mycountry;
private int i;
/// <summary>
/// Static, so its contents outlive this component when LoadScene replaces the scene; it holds
/// totalNoOfCountry-1 = 39 entries.
/// </summary>
public static int[] opponentcountry;
public UILabel swipe;
public UILabel select;
public UILabel changeopsn;
public GameObject myobject;
/// <summary>
/// Also bounds the button loops, so Scroll1 needs children 1 through this value.
/// </summary>
public static int totalNoOfCountry=40;
void Start ()
{

// Allocated fresh on every Start, which discards any earlier list.
opponentcountry=new int[totalNoOfCountry-1];
mycountry=GameObject.FindGameObjectsWithTag("countries");

// Buttons sit 400 units apart, with country 2 at offset 0; country 5 gives position x -1200 and
// clip offset x 1200, so position and clip offset are always set as opposites.
transform.localPosition=new Vector3((PlayerPrefs.GetInt("country")-2)*-400,0,0);
GetComponent<UIPanel>().clipOffset=new Vector2((PlayerPrefs.GetInt("country")-2)*400,0);

// The flag is 0 until the first visit sets it, so only the first visit gets the open picker with
// myobject hidden; later visits leave myobject as the scene placed it.
if(PlayerPrefs.GetInt("selectedcountry")==0)
{
swipe.text="swipe";
select.text="tap to select";
PlayerPrefs.SetInt("selectedcountry",1);
myobject.SetActive(false);
}
else
{
swipe.text="do you want to";
select.text="change your country";

// Later visits freeze scrolling and every country button; child index 0 of Scroll1 is never
// touched.
GameObject.Find("Scroll1").GetComponent<UIScrollView>().enabled=false;
for(int z=1;z<=totalNoOfCountry;z++)
	{
		GameObject.Find("Scroll1").transform.GetChild(z).GetComponent<UIButton>().enabled=false;
		print(z);
	}
}

}

void Update ()
{

// GetKey is true on every frame the key is held, so LoadScene can be requested on more than one
// frame before the scene changes.
if(Input.GetKey(KeyCode.Escape))
	{
		UnityEngine.SceneManagement.SceneManager.LoadScene("menupage");
	}

}
/// <summary>
/// Undoes the lock applied in Start so a new country can be picked.
/// </summary>
public void changecountry()
{
swipe.text="swipe";
select.text="Tap to select";
myobject.SetActive(false);
GameObject.Find("Scroll1").GetComponent<UIScrollView>().enabled=true;
for(int z=1;z<=totalNoOfCountry;z++)
	{
		GameObject.Find("Scroll1").transform.GetChild(z).GetComponent<UIButton>().enabled=true;
		print("    ;;;;;;;;;;;;;;;;;;"+z);
	}




}

/// <summary>
/// Keeps the saved country and rebuilds the opponent list from it before leaving.
/// </summary>
public void nochange ()
{
	opponentlist();
	UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
/// <summary>
/// Each countryN handler stores N (1-based) as the player's country; opponentlist must run after
/// that store because it reads the key back.
/// </summary>
public void country1 ()
{
PlayerPrefs.SetInt("country",1);
opponentlist();
UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country2 ()
{
PlayerPrefs.SetInt("country",2);
opponentlist();
  UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country3 ()
{
PlayerPrefs.SetInt("country",3);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country4 ()
{
PlayerPrefs.SetInt("country",4);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country5 ()
{
PlayerPrefs.SetInt("country",5);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country6 ()
{
PlayerPrefs.SetInt("country",6);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country7 ()
{
PlayerPrefs.SetInt("country",7);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country8 ()
{
PlayerPrefs.SetInt("country",8);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country9 ()
{
PlayerPrefs.SetInt("country",9);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country10 ()
{
PlayerPrefs.SetInt("country",10);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country11 ()
{
PlayerPrefs.SetInt("country",11);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country12 ()
{
PlayerPrefs.SetInt("country",12);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country13 ()
{
PlayerPrefs.SetInt("country",13);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country14 ()
{
PlayerPrefs.SetInt("country",14);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country15 ()
{
PlayerPrefs.SetInt("country",15);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country16 ()
{
PlayerPrefs.SetInt("country",16);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country17 ()
{
PlayerPrefs.SetInt("country",17);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country18 ()
{
PlayerPrefs.SetInt("country",18);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country19 ()
{
PlayerPrefs.SetInt("country",19);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country20 ()
{
PlayerPrefs.SetInt("country",20);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country21 ()
{
PlayerPrefs.SetInt("country",21);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country22 ()
{
PlayerPrefs.SetInt("country",22);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country23 ()
{
PlayerPrefs.SetInt("country",23);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country24 ()
{
PlayerPrefs.SetInt("country",24);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country25 ()
{
PlayerPrefs.SetInt("country",25);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country26 ()
{
PlayerPrefs.SetInt("country",26);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country27 ()
{
PlayerPrefs.SetInt("country",27);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country28 ()
{
PlayerPrefs.SetInt("country",28);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}

public void country29 ()
{
print("bbbbbbbb");
PlayerPrefs.SetInt("country",29);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country30 ()
{
PlayerPrefs.SetInt("country",30);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country31 ()
{
PlayerPrefs.SetInt("country",31);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country32 ()
{
PlayerPrefs.SetInt("country",32);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country33 ()
{
PlayerPrefs.SetInt("country",33);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country34 ()
{
PlayerPrefs.SetInt("country",34);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country35 ()
{
PlayerPrefs.SetInt("country",35);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country36 ()
{
PlayerPrefs.SetInt("country",36);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country37 ()
{
PlayerPrefs.SetInt("country",37);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country38 ()
{
PlayerPrefs.SetInt("country",38);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country39 ()
{
PlayerPrefs.SetInt("country",39);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
public void country40 ()
{
PlayerPrefs.SetInt("country",40);
opponentlist();
 UnityEngine.SceneManagement.SceneManager.LoadScene("leaguescene");

}
/// <summary>
/// Writes into the array allocated in Start, so it must not run before Start. With c the player's
/// zero-based index, it copies indices below c unchanged. On reaching c it shifts the rest down one
/// slot and ends the loop by setting a past its bound. Example: country 3, c = 2, gives slots 0,1 =
/// 0,1 and slots 2..38 = 3..39. For country 40 (c = 39) a stops at 38 and c is never reached,
/// leaving 0..38, which already omits 39.
/// </summary>
void opponentlist ()
{
   for (int a=0;a<totalNoOfCountry-1;a++)
   {
    if(a!=PlayerPrefs.GetInt("country")-1)
    {
    opponentcountry[a]=a;

    }
    else if(a==PlayerPrefs.GetInt("country")-1)
    {
        for(int x=a+1;x<totalNoOfCountry;x++)
        {
            opponentcountry[x-1]=x;
        }
        a=totalNoOfCountry;

    }
   }
}
/// <summary>
/// Escape in Update and this handler both lead to menupage.
/// </summary>
public void back ()
{
 UnityEngine.SceneManagement.SceneManager.LoadScene("menupage");

}
}
