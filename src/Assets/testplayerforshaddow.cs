/*
 * Controls one ball: Start applies a country texture, mode-specific sprites and up/down speed
 * multipliers, and spawns a trail. Update spins the ball, keeps the trail below it, and turns a
 * tap into an upward push or a one-shot _move into a slow downward drift. Hitting an enemy adds to
 * the per-mission hit and score values in PlayerPrefs and removes the ball. Hitting a wall removes
 * it and triggers the mission pass or fail animation.
 */
using UnityEngine;

public class testplayerforshaddow : MonoBehaviour
{
private Vector3 targetposition;
private Rigidbody rb;
public float dwnvalueforplayer;
public float upvalueforplayer;
private float speed;
private float y = 0f;
private float x = 0f;
/// <summary>
/// Public static one-shot flag; it is consumed on the next frame without a tap.
/// </summary>
public static bool _move;
public static bool _forplayerregenation;
public static bool _stopenemy;
public static int scorecount;
public static int playerHit;
private SpriteRenderer renderer1;
private SpriteRenderer renderer2;
private SpriteRenderer renderer3;
public Sprite[] sprites;
public Sprite[] upsprites;
public Sprite[] downsprites;
public GameObject particleprefab;
private GameObject myparticle;
public GameObject mytrail;
private GameObject trailrend;
private Rigidbody rigidenemy;
void Start ()
{


rb=GetComponent<Rigidbody>();
speed=.1f;
scorecount=0;
playerHit=0;
renderer1=GameObject.Find("Background").GetComponent<SpriteRenderer>();
renderer2=GameObject.Find("postdown").GetComponent<SpriteRenderer>();
renderer3=GameObject.Find("postup").GetComponent<SpriteRenderer>();
targetposition=new Vector3(0,-2,0);
// The texture is loaded from Resources by the zero-based country index as its name, so country 5
// loads resource 4.
string myzero = "" + (PlayerPrefs.GetInt("country") - 1);
              GetComponent<Renderer>().material.mainTexture = Resources.Load(myzero) as Texture;
trailrend =Instantiate(mytrail,transform.position,Quaternion.identity) as GameObject;
print("start");
 // The mode picks the speed multipliers and sprite index mode-1, so each sprite array needs 4
 // entries for mode 4.
 if(PlayerPrefs.GetInt("mode")==1)
   {
   dwnvalueforplayer=.5f;
upvalueforplayer=1.2f;
 renderer1.sprite=sprites[0];
    renderer2.sprite=downsprites[0];
    renderer3.sprite=upsprites[0];


   }
 if(PlayerPrefs.GetInt("mode")==2)
    {
  dwnvalueforplayer=1;
  upvalueforplayer=1;
  renderer1.sprite=sprites[1];
    renderer2.sprite=downsprites[1];
    renderer3.sprite=upsprites[1];
    }
 if(PlayerPrefs.GetInt("mode")==3)
  {
  dwnvalueforplayer=1.3f;
  upvalueforplayer=1.6f;
 renderer1.sprite=sprites[2];
    renderer2.sprite=downsprites[2];
    renderer3.sprite=upsprites[2];
  }
  if(PlayerPrefs.GetInt("mode")==4)
  {
 dwnvalueforplayer=1.6f;
 upvalueforplayer=1;
 renderer1.sprite=sprites[3];
    renderer2.sprite=downsprites[3];
    renderer3.sprite=upsprites[3];
  }
}
void Update () 
{
trailrend.transform.position=new Vector3(transform.position.x,transform.position.y-.5f, -1.6f);
// x and y grow by 4 degrees per frame, so the spin rate follows the frame rate.
gameObject.transform.rotation = Quaternion.Euler(x,y,0);
x +=  4f;
y +=  4f;
if(Input.GetMouseButtonDown(0))
{
// A tap replaces the velocity outright; in mode 1 that is 12 × 1.2 = 14.4 units/s upward.
rb.velocity=Vector3.up*12*upvalueforplayer;
}
else if(_move)
{
// Downward drift is 0.5 × dwnvalueforplayer, for example 0.65 units/s in mode 3.
rb.velocity=Vector3.down*.5f*dwnvalueforplayer;
_move=false;
}
}
void OnCollisionEnter(Collision col)
{
if(col.gameObject.CompareTag("enemy"))
{
 // Hit count and score are rebuilt from the stored per-mission values, adding 1 hit and 10 or 3
 // points.
 playerHit=PlayerPrefs.GetInt("myHit"+missionpage.missionNo)+1;
rigidenemy=col.gameObject.GetComponent<Rigidbody>();
rigidenemy.velocity=Vector3.up*10;
// Example with the enemy at x = 2: 1.78 < x < 2.15 scores 10 and either side scores 3. At exactly
// 1.78 or 2.15 no branch matches and the existing scorecount is saved.
if(transform.position.x>col.gameObject.transform.position.x - 0.22f && transform.position.x<col.gameObject.transform.position.x+0.15f)
{
 scorecount=PlayerPrefs.GetInt("score"+missionpage.missionNo)+10;
}
else if(transform.position.x<col.gameObject.transform.position.x - 0.22f)
{
 scorecount=PlayerPrefs.GetInt("score"+missionpage.missionNo)+3;
}
else if(transform.position.x>col.gameObject.transform.position.x+0.15f)
{
 scorecount=PlayerPrefs.GetInt("score"+missionpage.missionNo)+3;
}

PlayerPrefs.SetInt("myHit"+missionpage.missionNo,playerHit);
 print("myHit"+missionpage.missionNo);
 PlayerPrefs.SetInt("score"+missionpage.missionNo,scorecount);
 instatiateenemy.missionhit=instatiateenemy.missionhit+1;
// Clearing this makes the path movers stop their tween on their next Update.
instatiateenemy._isEnemyMoving=false;
 // The enemy is removed after 0.6 s; the ball and trail are removed at once.
 Destroy(col.gameObject,.6f);
Destroy(gameObject);
Destroy(trailrend);
    _forplayerregenation=true;
 }
if(col.gameObject.CompareTag("upwall"))
 {
   myparticle=Instantiate(particleprefab,transform.position,Quaternion.identity) as GameObject;
   print("up wall "+ col.gameObject.name);
   Destroy(gameObject);
   Destroy(trailrend);
   
    missioncondition();
   }
if(col.gameObject.CompareTag("downwall"))
{
  print("bhappppp");
  myparticle=Instantiate(particleprefab,transform.position,Quaternion.identity) as GameObject;
  print(myparticle);
  Destroy(gameObject);
   Destroy(trailrend);
 

   missioncondition();
}

}
private void missioncondition()
{

// A pass needs both the mission hit count and the stored score to reach their minimums; any failed
// check falls into the oops branch.
if(instatiateenemy.missionhit>=instatiateenemy.instance_instatiateenemy.minhit && PlayerPrefs.GetInt("score"+ missionpage.missionNo)>=instatiateenemy.instance_instatiateenemy.minscore)
{
instatiateenemy.anim1.SetTrigger("congrates");
}
else if(instatiateenemy.missionhit<=instatiateenemy.instance_instatiateenemy.minhit || PlayerPrefs.GetInt("score"+ missionpage.missionNo)<=instatiateenemy.instance_instatiateenemy.minscore)
{
instatiateenemy.anim2.SetTrigger("oops");
}
}
}
