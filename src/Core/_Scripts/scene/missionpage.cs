/*
 * Drives a mission-select page with ten slots for whichever of four modes the stored "mode"
 * preference picks. On start it clears two stored counters, fills each slot's five labels from
 * fixed texts and stored results, and enables buttons only for missions up to the mode's stored
 * unlock count. It then shifts the panel by 500 units per unlocked mission beyond the first. The
 * slot click handlers turn slot and mode into a global mission number from 1 to 40, keep it in a
 * static field, and load a scene chosen by slot alone. State shared with other scenes goes through
 * PlayerPrefs and that static field.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Needs to sit on an object with a UIPanel and at least ten children in slot order, because
/// MissionController and MissionMidPoint address children by index and use the panel component
/// directly. Missiondetails instead looks slots up by name with GameObject.Find, so those names
/// must exist on active objects in the scene.
/// </summary>
public class missionpage : MonoBehaviour
{
	UILabel targetHit, targetScore, urHit, urScore;
	/// <summary>
	/// Global mission number, (mode - 1) * 10 + slot, set by the mission1 to mission10 handlers
	/// just before a scene load. Because it is static, it keeps its value when LoadScene replaces
	/// this object. If "mode" is outside 1 to 4, the handlers leave it untouched, so it keeps its
	/// last value, or 0 if it was never set.
	/// </summary>
	public static int missionNo;
	// Use this for initialization
	void Start ()
	{
		// Both counters are set to 0 every time this page starts, before any slot is built, so
		// whatever reads them next sees 0 until something writes them again.
		PlayerPrefs.SetInt ("HITED", 0);
		PlayerPrefs.SetInt ("SCORED", 0);

		// Labels are filled first; this step reads only stored hits and scores and does not depend
		// on the unlock count written below.
		Missiondetails ();

		// Must run before MissionMidPoint: it raises a zero unlock count to 1. With a count of 0,
		// the scroll step would compute (0 - 1) * -500 = +500 and shift the panel by +500 instead
		// of leaving it at 0.
		MissionController ();

		// Scrolls last, using the unlock count that MissionController has just made at least 1 for
		// modes 1 to 4.
		MissionMidPoint ();

	}

	/// <summary>
	/// Positions the page by the mode's unlock count n. The transform moves by -(n - 1) * 500 on x
	/// while the panel clip offset moves by +(n - 1) * 500, so the clip window stays in place on
	/// screen and the contents slide under it. For n = 1 both are 0; for n = 4, localPosition.x is
	/// -1500 and clipOffset.x is 1500.
	/// </summary>
	void MissionMidPoint ()
	{

		// Each mode reads its own counter key. Any other mode value matches no branch and leaves
		// position and clip offset as the scene set them.
		if (PlayerPrefs.GetInt ("mode") == 1) {
			// Also sets y and z to 0, overwriting any vertical placement from the scene. Example:
			// missionModeOne = 3 gives x = (3 - 1) * -500 = -1000.
			transform.localPosition = new Vector3 ((PlayerPrefs.GetInt ("missionModeOne") - 1) * -500, 0, 0);
			// The clip offset changes by the negative of the position change. Changing only one of
			// the two would move the visible clip region along with the contents.
			GetComponent<UIPanel> ().clipOffset = new Vector2 ((PlayerPrefs.GetInt ("missionModeOne") - 1) * 500, 0);
		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			// Mode two repeats the same arithmetic with the missionModeTwo counter; modes three
			// and four follow with their own keys.
			transform.localPosition = new Vector3 ((PlayerPrefs.GetInt ("missionModeTwo") - 1) * -500, 0, 0);
			GetComponent<UIPanel> ().clipOffset = new Vector2 ((PlayerPrefs.GetInt ("missionModeTwo") - 1) * 500, 0);
		} else if (PlayerPrefs.GetInt ("mode") == 3) {
			transform.localPosition = new Vector3 ((PlayerPrefs.GetInt ("missionModeThree") - 1) * -500, 0, 0);
			GetComponent<UIPanel> ().clipOffset = new Vector2 ((PlayerPrefs.GetInt ("missionModeThree") - 1) * 500, 0);
		} else if (PlayerPrefs.GetInt ("mode") == 4) {
			transform.localPosition = new Vector3 ((PlayerPrefs.GetInt ("missionModeFour") - 1) * -500, 0, 0);
			GetComponent<UIPanel> ().clipOffset = new Vector2 ((PlayerPrefs.GetInt ("missionModeFour") - 1) * 500, 0);
		}
	}

	/// <summary>
	/// Unlocks slots for the current mode. It reads the mode's counter n, stores 1 if n is 0, then
	/// enables the UIButton on the first n children and disables it on the rest. MissionMidPoint
	/// scrolls by the same counter, so both methods must use the same key for each mode.
	/// </summary>
	void MissionController ()
	{
		if (PlayerPrefs.GetInt ("mode") == 1) {
			// A missing key reads as 0 from PlayerPrefs.GetInt. Writing 1 here makes the first
			// slot playable and stores that value in PlayerPrefs for later visits.
			if (PlayerPrefs.GetInt ("missionModeOne") == 0) {
				PlayerPrefs.SetInt ("missionModeOne", 1);
			}
			// Walks exactly ten children by index, so the panel needs at least ten; GetChild
			// throws for an index past the last child.
			for (int i = 0; i < 10; i++) {
				// The counter is re-read on each pass. Example: with n = 3, children 0, 1 and 2
				// are enabled and 3 to 9 are disabled; any n of 10 or more enables all ten.
				if (i < PlayerPrefs.GetInt ("missionModeOne")) {
					transform.GetChild (i).GetComponent<UIButton> ().enabled = true;
					// The sixth child of each unlocked slot has its sprite hidden, so every
					// unlocked slot needs at least six children.
					transform.GetChild (i).GetChild (5).GetComponent<UISprite> ().enabled = false;
				} else {
					// Locked slots only lose their button; the sixth-child sprite keeps whatever
					// state the scene gave it.
					transform.GetChild (i).GetComponent<UIButton> ().enabled = false;
				}
			}


		} else if (PlayerPrefs.GetInt ("mode") == 2) {

			// Mode two uses the missionModeTwo counter with the same default and loop; the mode
			// three and four blocks below differ only in the key.
			if (PlayerPrefs.GetInt ("missionModeTwo") == 0) {
				PlayerPrefs.SetInt ("missionModeTwo", 1);
			}
			for (int i = 0; i < 10; i++) {
				if (i < PlayerPrefs.GetInt ("missionModeTwo")) {
					transform.GetChild (i).GetComponent<UIButton> ().enabled = true;
					transform.GetChild (i).GetChild (5).GetComponent<UISprite> ().enabled = false;
				} else {
					transform.GetChild (i).GetComponent<UIButton> ().enabled = false;
				}
			}
		} else if (PlayerPrefs.GetInt ("mode") == 3) {

			if (PlayerPrefs.GetInt ("missionModeThree") == 0) {
				PlayerPrefs.SetInt ("missionModeThree", 1);
			}
			for (int i = 0; i < 10; i++) {
				if (i < PlayerPrefs.GetInt ("missionModeThree")) {
					transform.GetChild (i).GetComponent<UIButton> ().enabled = true;
					transform.GetChild (i).GetChild (5).GetComponent<UISprite> ().enabled = false;
				} else {
					transform.GetChild (i).GetComponent<UIButton> ().enabled = false;
				}
			}
		} else if (PlayerPrefs.GetInt ("mode") == 4) {
			if (PlayerPrefs.GetInt ("missionModeFour") == 0) {
				PlayerPrefs.SetInt ("missionModeFour", 1);
			}
			for (int i = 0; i < 10; i++) {
				if (i < PlayerPrefs.GetInt ("missionModeFour")) {
					transform.GetChild (i).GetComponent<UIButton> ().enabled = true;
					transform.GetChild (i).GetChild (5).GetComponent<UISprite> ().enabled = false;
				} else {
					transform.GetChild (i).GetComponent<UIButton> ().enabled = false;
				}
			}
		}
	}

	// Update is called once per frame
	void Update ()
	{

	}

	/// <summary>
	/// Click handler for slot 1. Every missionN handler follows one pattern: missionNo = (mode - 1)
	/// * 10 + N, then a fixed scene per slot. Here mode 3 gives 21, and the scene is onetapright
	/// whatever the mode.
	/// </summary>
	public void mission1 ()
	{
		// Each branch reads the preference again. With a mode outside 1 to 4, no branch runs, but
		// the scene still loads with the previous missionNo.
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 1;
		} else if (PlayerPrefs.GetInt ("mode") == 2) {

			missionNo = 11;
		} else if (PlayerPrefs.GetInt ("mode") == 3) {

			missionNo = 21;
		} else if (PlayerPrefs.GetInt ("mode") == 4) {

			missionNo = 31;
		}
		// The static field is set before the load, so its value is already in place when the next
		// scene starts.
		SceneManager.LoadScene ("onetapright");
	}

	/// <summary>
	/// Slot 2 sets missionNo to 2, 12, 22 or 32 by mode, then loads the normal scene.
	/// </summary>
	public void mission2 ()
	{
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 2;
		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 12;
		} else if (PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 22;
		} else if (PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 32;
		}
		SceneManager.LoadScene ("normal");
	}

	/// <summary>
	/// Slot 3 sets missionNo to 3, 13, 23 or 33 and loads newadd.
	/// </summary>
	public void mission3 ()
	{
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 3;
		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 13;
		} else if (PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 23;
		} else if (PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 33;
		}
		SceneManager.LoadScene ("newadd");
	}

	/// <summary>
	/// Slot 4 sets missionNo to 4, 14, 24 or 34 and loads "c curvepath". The space is part of the
	/// name, which must match a scene in the build for LoadScene to find it.
	/// </summary>
	public void mission4 ()
	{
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 4;
		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 14;
		} else if (PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 24;
		} else if (PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 34;
		}
		SceneManager.LoadScene ("c curvepath");
	}

	/// <summary>
	/// Slot 5 sets missionNo to 5, 15, 25 or 35 and loads random.
	/// </summary>
	public void mission5 ()
	{
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 5;
		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 15;
		} else if (PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 25;
		} else if (PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 35;
		}
		SceneManager.LoadScene ("random");
	}

	/// <summary>
	/// Slot 6 sets missionNo to 6, 16, 26 or 36 and loads onetapleft.
	/// </summary>
	public void mission6 ()
	{
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 6;
		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 16;
		} else if (PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 26;
		} else if (PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 36;
		}
		SceneManager.LoadScene ("onetapleft");
	}

	/// <summary>
	/// Slot 7 sets missionNo to 7, 17, 27 or 37 and loads taprightwithpath.
	/// </summary>
	public void mission7 ()
	{
		// Writes a log message through MonoBehaviour.print before anything else; the slot 10
		// handler does the same.
		print ("bhap          7");
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 7;
		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 17;
		} else if (PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 27;
		} else if (PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 37;
		}
		SceneManager.LoadScene ("taprightwithpath");
	}

	/// <summary>
	/// Slot 8 sets missionNo to 8, 18, 28 or 38 and loads leftcwave.
	/// </summary>
	public void mission8 ()
	{
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 8;
		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 18;
		} else if (PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 28;
		} else if (PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 38;
		}
		SceneManager.LoadScene ("leftcwave");
	}

	/// <summary>
	/// Slot 9 sets missionNo to 9, 19, 29 or 39 and loads tapleftwithpath.
	/// </summary>
	public void mission9 ()
	{
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 9;
		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 19;
		} else if (PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 29;
		} else if (PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 39;
		}
		SceneManager.LoadScene ("tapleftwithpath");
	}

	/// <summary>
	/// Slot 10 closes each mode's block with 10, 20, 30 or 40, the highest missionNo any handler
	/// produces, and loads rightcwave.
	/// </summary>
	public void mission10 ()
	{
		print ("bhap           10");
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 10;
		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 20;
		} else if (PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 30;
		} else if (PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 40;
		}
		SceneManager.LoadScene ("rightcwave");
	}

	/// <summary>
	/// Returns to leaguescene without touching missionNo or any preference.
	/// </summary>
	public void backpage ()
	{
		print ("back");
		SceneManager.LoadScene ("leaguescene");
	}


	/// <summary>
	/// Fills the five labels of each slot object, named "mission 1" to "mission 10", for the
	/// current mode. Children 0 and 1 get literal texts set per mode and slot, and children 2 and 3
	/// get the stored hits and score for that mission. Child 4 shows the global mission number,
	/// which follows the same (mode - 1) * 10 + slot numbering as missionNo, so the keys line up
	/// with the click handlers. GameObject.Find returns null when no active object has the name,
	/// and the chained call then throws.
	/// </summary>
	void Missiondetails ()
	{
		// Mode one uses keys myHit1 to myHit10 and score1 to score10; each later mode shifts the
		// suffix by ten.
		if (PlayerPrefs.GetInt ("mode") == 1) {
			// Child 0 gets a literal text of the form a/b, and child 1 gets a literal number;
			// neither comes from stored data.
			GameObject.Find ("mission 1").transform.GetChild (0).GetComponent<UILabel> ().text = "3/5";
			GameObject.Find ("mission 1").transform.GetChild (1).GetComponent<UILabel> ().text = "9";
			// Concatenating with an empty string turns the stored int into text. A mission with no
			// stored value reads as 0, so its label shows 0.
			GameObject.Find ("mission 1").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit1");
			// Shows the stored score for global mission 1 in the same way.
			GameObject.Find ("mission 1").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score1");
			// Child 4 shows the global number, not the slot number; in mode one the two happen to
			// be equal.
			GameObject.Find ("mission 1").transform.GetChild (4).GetComponent<UILabel> ().text = "1";


			GameObject.Find ("mission 2").transform.GetChild (0).GetComponent<UILabel> ().text = "5/8";
			GameObject.Find ("mission 2").transform.GetChild (1).GetComponent<UILabel> ().text = "15";
			GameObject.Find ("mission 2").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit2");
			GameObject.Find ("mission 2").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score2");
			GameObject.Find ("mission 2").transform.GetChild (4).GetComponent<UILabel> ().text = "2";

			GameObject.Find ("mission 3").transform.GetChild (0).GetComponent<UILabel> ().text = "8/10";
			GameObject.Find ("mission 3").transform.GetChild (1).GetComponent<UILabel> ().text = "24";
			GameObject.Find ("mission 3").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit3");
			GameObject.Find ("mission 3").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score3");
			GameObject.Find ("mission 3").transform.GetChild (4).GetComponent<UILabel> ().text = "3";


			GameObject.Find ("mission 4").transform.GetChild (0).GetComponent<UILabel> ().text = "10/12";
			GameObject.Find ("mission 4").transform.GetChild (1).GetComponent<UILabel> ().text = "30";
			GameObject.Find ("mission 4").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit4");
			GameObject.Find ("mission 4").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score4");
			GameObject.Find ("mission 4").transform.GetChild (4).GetComponent<UILabel> ().text = "4";

			GameObject.Find ("mission 5").transform.GetChild (0).GetComponent<UILabel> ().text = "12/15";
			GameObject.Find ("mission 5").transform.GetChild (1).GetComponent<UILabel> ().text = "36";
			GameObject.Find ("mission 5").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit5");
			GameObject.Find ("mission 5").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score5");
			GameObject.Find ("mission 5").transform.GetChild (4).GetComponent<UILabel> ().text = "5";

			GameObject.Find ("mission 6").transform.GetChild (0).GetComponent<UILabel> ().text = "15/20";
			GameObject.Find ("mission 6").transform.GetChild (1).GetComponent<UILabel> ().text = "45";
			GameObject.Find ("mission 6").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit6");
			GameObject.Find ("mission 6").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score6");
			GameObject.Find ("mission 6").transform.GetChild (4).GetComponent<UILabel> ().text = "6";

			GameObject.Find ("mission 7").transform.GetChild (0).GetComponent<UILabel> ().text = "20/25";
			GameObject.Find ("mission 7").transform.GetChild (1).GetComponent<UILabel> ().text = "60";
			GameObject.Find ("mission 7").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit7");
			GameObject.Find ("mission 7").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score7");
			GameObject.Find ("mission 7").transform.GetChild (4).GetComponent<UILabel> ().text = "7";


			GameObject.Find ("mission 8").transform.GetChild (0).GetComponent<UILabel> ().text = "25/30";
			GameObject.Find ("mission 8").transform.GetChild (1).GetComponent<UILabel> ().text = "75";
			GameObject.Find ("mission 8").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit8");
			GameObject.Find ("mission 8").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score8");
			GameObject.Find ("mission 8").transform.GetChild (4).GetComponent<UILabel> ().text = "8";

			GameObject.Find ("mission 9").transform.GetChild (0).GetComponent<UILabel> ().text = "30/35";
			GameObject.Find ("mission 9").transform.GetChild (1).GetComponent<UILabel> ().text = "90";
			GameObject.Find ("mission 9").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit9");
			GameObject.Find ("mission 9").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score9");
			GameObject.Find ("mission 9").transform.GetChild (4).GetComponent<UILabel> ().text = "9";

			GameObject.Find ("mission 10").transform.GetChild (0).GetComponent<UILabel> ().text = "35/50";
			GameObject.Find ("mission 10").transform.GetChild (1).GetComponent<UILabel> ().text = "105";
			GameObject.Find ("mission 10").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit10");
			GameObject.Find ("mission 10").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score10");
			GameObject.Find ("mission 10").transform.GetChild (4).GetComponent<UILabel> ().text = "10";
		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			// Mode two: keys and child 4 run from 11 to 20, so "mission 1" shows myHit11 and
			// score11.
			GameObject.Find ("mission 1").transform.GetChild (0).GetComponent<UILabel> ().text = "3/5";
			GameObject.Find ("mission 1").transform.GetChild (1).GetComponent<UILabel> ().text = "16";
			GameObject.Find ("mission 1").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit11");
			GameObject.Find ("mission 1").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score11");
			GameObject.Find ("mission 1").transform.GetChild (4).GetComponent<UILabel> ().text = "11";


			GameObject.Find ("mission 2").transform.GetChild (0).GetComponent<UILabel> ().text = "5/8";
			GameObject.Find ("mission 2").transform.GetChild (1).GetComponent<UILabel> ().text = "29";
			GameObject.Find ("mission 2").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit12");
			GameObject.Find ("mission 2").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score12");
			GameObject.Find ("mission 2").transform.GetChild (4).GetComponent<UILabel> ().text = "12";

			GameObject.Find ("mission 3").transform.GetChild (0).GetComponent<UILabel> ().text = "8/10";
			GameObject.Find ("mission 3").transform.GetChild (1).GetComponent<UILabel> ().text = "45";
			GameObject.Find ("mission 3").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit13");
			GameObject.Find ("mission 3").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score13");
			GameObject.Find ("mission 3").transform.GetChild (4).GetComponent<UILabel> ().text = "13";


			GameObject.Find ("mission 4").transform.GetChild (0).GetComponent<UILabel> ().text = "10/12";
			GameObject.Find ("mission 4").transform.GetChild (1).GetComponent<UILabel> ().text = "51";
			GameObject.Find ("mission 4").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit14");
			GameObject.Find ("mission 4").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score14");
			GameObject.Find ("mission 4").transform.GetChild (4).GetComponent<UILabel> ().text = "14";

			GameObject.Find ("mission 5").transform.GetChild (0).GetComponent<UILabel> ().text = "12/15";
			GameObject.Find ("mission 5").transform.GetChild (1).GetComponent<UILabel> ().text = "71";
			GameObject.Find ("mission 5").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit15");
			GameObject.Find ("mission 5").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score15");
			GameObject.Find ("mission 5").transform.GetChild (4).GetComponent<UILabel> ().text = "15";

			GameObject.Find ("mission 6").transform.GetChild (0).GetComponent<UILabel> ().text = "15/20";
			GameObject.Find ("mission 6").transform.GetChild (1).GetComponent<UILabel> ().text = "87";
			GameObject.Find ("mission 6").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit16");
			GameObject.Find ("mission 6").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score16");
			GameObject.Find ("mission 6").transform.GetChild (4).GetComponent<UILabel> ().text = "16";

			GameObject.Find ("mission 7").transform.GetChild (0).GetComponent<UILabel> ().text = "20/25";
			GameObject.Find ("mission 7").transform.GetChild (1).GetComponent<UILabel> ().text = "116";
			GameObject.Find ("mission 7").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit17");
			GameObject.Find ("mission 7").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score17");
			GameObject.Find ("mission 7").transform.GetChild (4).GetComponent<UILabel> ().text = "17";


			GameObject.Find ("mission 8").transform.GetChild (0).GetComponent<UILabel> ().text = "25/30";
			GameObject.Find ("mission 8").transform.GetChild (1).GetComponent<UILabel> ().text = "145";
			GameObject.Find ("mission 8").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit18");
			GameObject.Find ("mission 8").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score18");
			GameObject.Find ("mission 8").transform.GetChild (4).GetComponent<UILabel> ().text = "18";

			GameObject.Find ("mission 9").transform.GetChild (0).GetComponent<UILabel> ().text = "30/35";
			GameObject.Find ("mission 9").transform.GetChild (1).GetComponent<UILabel> ().text = "181";
			GameObject.Find ("mission 9").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit19");
			GameObject.Find ("mission 9").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score19");
			GameObject.Find ("mission 9").transform.GetChild (4).GetComponent<UILabel> ().text = "19";

			GameObject.Find ("mission 10").transform.GetChild (0).GetComponent<UILabel> ().text = "35/50";
			GameObject.Find ("mission 10").transform.GetChild (1).GetComponent<UILabel> ().text = "210";
			GameObject.Find ("mission 10").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit20");
			GameObject.Find ("mission 10").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score20");
			GameObject.Find ("mission 10").transform.GetChild (4).GetComponent<UILabel> ().text = "20";
		} else if (PlayerPrefs.GetInt ("mode") == 3) {
			// Mode three: keys run from 21 to 30. Example: "mission 4" gets 10/12, 55, myHit24,
			// score24 and 24.
			GameObject.Find ("mission 1").transform.GetChild (0).GetComponent<UILabel> ().text = "3/8";
			GameObject.Find ("mission 1").transform.GetChild (1).GetComponent<UILabel> ().text = "23";
			GameObject.Find ("mission 1").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit21");
			GameObject.Find ("mission 1").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score21");
			GameObject.Find ("mission 1").transform.GetChild (4).GetComponent<UILabel> ().text = "21";


			GameObject.Find ("mission 2").transform.GetChild (0).GetComponent<UILabel> ().text = "5/8";
			GameObject.Find ("mission 2").transform.GetChild (1).GetComponent<UILabel> ().text = "36";
			GameObject.Find ("mission 2").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit22");
			GameObject.Find ("mission 2").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score22");
			GameObject.Find ("mission 2").transform.GetChild (4).GetComponent<UILabel> ().text = "22";

			GameObject.Find ("mission 3").transform.GetChild (0).GetComponent<UILabel> ().text = "8/10";
			GameObject.Find ("mission 3").transform.GetChild (1).GetComponent<UILabel> ().text = "52";
			GameObject.Find ("mission 3").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit23");
			GameObject.Find ("mission 3").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score23");
			GameObject.Find ("mission 3").transform.GetChild (4).GetComponent<UILabel> ().text = "23";


			GameObject.Find ("mission 4").transform.GetChild (0).GetComponent<UILabel> ().text = "10/12";
			GameObject.Find ("mission 4").transform.GetChild (1).GetComponent<UILabel> ().text = "55";
			GameObject.Find ("mission 4").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit24");
			GameObject.Find ("mission 4").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score24");
			GameObject.Find ("mission 4").transform.GetChild (4).GetComponent<UILabel> ().text = "24";

			GameObject.Find ("mission 5").transform.GetChild (0).GetComponent<UILabel> ().text = "12/15";
			GameObject.Find ("mission 5").transform.GetChild (1).GetComponent<UILabel> ().text = "85";
			GameObject.Find ("mission 5").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit25");
			GameObject.Find ("mission 5").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score25");
			GameObject.Find ("mission 5").transform.GetChild (4).GetComponent<UILabel> ().text = "25";

			GameObject.Find ("mission 6").transform.GetChild (0).GetComponent<UILabel> ().text = "15/20";
			GameObject.Find ("mission 6").transform.GetChild (1).GetComponent<UILabel> ().text = "95";
			GameObject.Find ("mission 6").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit26");
			GameObject.Find ("mission 6").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score26");
			GameObject.Find ("mission 6").transform.GetChild (4).GetComponent<UILabel> ().text = "26";

			GameObject.Find ("mission 7").transform.GetChild (0).GetComponent<UILabel> ().text = "20/25";
			GameObject.Find ("mission 7").transform.GetChild (1).GetComponent<UILabel> ().text = "130";
			GameObject.Find ("mission 7").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit27");
			GameObject.Find ("mission 7").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score27");
			GameObject.Find ("mission 7").transform.GetChild (4).GetComponent<UILabel> ().text = "27";


			GameObject.Find ("mission 8").transform.GetChild (0).GetComponent<UILabel> ().text = "25/30";
			GameObject.Find ("mission 8").transform.GetChild (1).GetComponent<UILabel> ().text = "180";
			GameObject.Find ("mission 8").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit28");
			GameObject.Find ("mission 8").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score28");
			GameObject.Find ("mission 8").transform.GetChild (4).GetComponent<UILabel> ().text = "28";

			GameObject.Find ("mission 9").transform.GetChild (0).GetComponent<UILabel> ().text = "30/35";
			GameObject.Find ("mission 9").transform.GetChild (1).GetComponent<UILabel> ().text = "202";
			GameObject.Find ("mission 9").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit29");
			GameObject.Find ("mission 9").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score29");
			GameObject.Find ("mission 9").transform.GetChild (4).GetComponent<UILabel> ().text = "29";

			GameObject.Find ("mission 10").transform.GetChild (0).GetComponent<UILabel> ().text = "35/50";
			GameObject.Find ("mission 10").transform.GetChild (1).GetComponent<UILabel> ().text = "235";
			GameObject.Find ("mission 10").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit30");
			GameObject.Find ("mission 10").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score30");
			GameObject.Find ("mission 10").transform.GetChild (4).GetComponent<UILabel> ().text = "30";
		} else if (PlayerPrefs.GetInt ("mode") == 4) {
			// Mode four: keys run from 31 to 40. Its child 1 literals range from 30 up to 350,
			// higher in every slot than the matching slot of the other modes.
			GameObject.Find ("mission 1").transform.GetChild (0).GetComponent<UILabel> ().text = "3/8";
			GameObject.Find ("mission 1").transform.GetChild (1).GetComponent<UILabel> ().text = "30";
			GameObject.Find ("mission 1").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit31");
			GameObject.Find ("mission 1").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score31");
			GameObject.Find ("mission 1").transform.GetChild (4).GetComponent<UILabel> ().text = "31";


			GameObject.Find ("mission 2").transform.GetChild (0).GetComponent<UILabel> ().text = "5/8";
			GameObject.Find ("mission 2").transform.GetChild (1).GetComponent<UILabel> ().text = "50";
			GameObject.Find ("mission 2").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit32");
			GameObject.Find ("mission 2").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score32");
			GameObject.Find ("mission 2").transform.GetChild (4).GetComponent<UILabel> ().text = "32";

			GameObject.Find ("mission 3").transform.GetChild (0).GetComponent<UILabel> ().text = "8/10";
			GameObject.Find ("mission 3").transform.GetChild (1).GetComponent<UILabel> ().text = "80";
			GameObject.Find ("mission 3").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit33");
			GameObject.Find ("mission 3").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score33");
			GameObject.Find ("mission 3").transform.GetChild (4).GetComponent<UILabel> ().text = "33";


			GameObject.Find ("mission 4").transform.GetChild (0).GetComponent<UILabel> ().text = "10/12";
			GameObject.Find ("mission 4").transform.GetChild (1).GetComponent<UILabel> ().text = "100";
			GameObject.Find ("mission 4").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit34");
			GameObject.Find ("mission 4").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score34");
			GameObject.Find ("mission 4").transform.GetChild (4).GetComponent<UILabel> ().text = "34";

			GameObject.Find ("mission 5").transform.GetChild (0).GetComponent<UILabel> ().text = "12/15";
			GameObject.Find ("mission 5").transform.GetChild (1).GetComponent<UILabel> ().text = "120";
			GameObject.Find ("mission 5").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit35");
			GameObject.Find ("mission 5").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score35");
			GameObject.Find ("mission 5").transform.GetChild (4).GetComponent<UILabel> ().text = "35";

			GameObject.Find ("mission 6").transform.GetChild (0).GetComponent<UILabel> ().text = "15/20";
			GameObject.Find ("mission 6").transform.GetChild (1).GetComponent<UILabel> ().text = "150";
			GameObject.Find ("mission 6").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit36");
			GameObject.Find ("mission 6").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score36");
			GameObject.Find ("mission 6").transform.GetChild (4).GetComponent<UILabel> ().text = "36";

			GameObject.Find ("mission 7").transform.GetChild (0).GetComponent<UILabel> ().text = "20/25";
			GameObject.Find ("mission 7").transform.GetChild (1).GetComponent<UILabel> ().text = "200";
			GameObject.Find ("mission 7").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit37");
			GameObject.Find ("mission 7").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score37");
			GameObject.Find ("mission 7").transform.GetChild (4).GetComponent<UILabel> ().text = "37";


			GameObject.Find ("mission 8").transform.GetChild (0).GetComponent<UILabel> ().text = "25/30";
			GameObject.Find ("mission 8").transform.GetChild (1).GetComponent<UILabel> ().text = "250";
			GameObject.Find ("mission 8").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit38");
			GameObject.Find ("mission 8").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score38");
			GameObject.Find ("mission 8").transform.GetChild (4).GetComponent<UILabel> ().text = "38";

			GameObject.Find ("mission 9").transform.GetChild (0).GetComponent<UILabel> ().text = "30/35";
			GameObject.Find ("mission 9").transform.GetChild (1).GetComponent<UILabel> ().text = "300";
			GameObject.Find ("mission 9").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit39");
			GameObject.Find ("mission 9").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score39");
			GameObject.Find ("mission 9").transform.GetChild (4).GetComponent<UILabel> ().text = "39";

			// The last slot of the last mode reads myHit40 and score40, the highest keys this page
			// touches.
			GameObject.Find ("mission 10").transform.GetChild (0).GetComponent<UILabel> ().text = "35/50";
			GameObject.Find ("mission 10").transform.GetChild (1).GetComponent<UILabel> ().text = "350";
			GameObject.Find ("mission 10").transform.GetChild (2).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("myHit40");
			GameObject.Find ("mission 10").transform.GetChild (3).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("score40");
			GameObject.Find ("mission 10").transform.GetChild (4).GetComponent<UILabel> ().text = "40";
		}

	}
}
