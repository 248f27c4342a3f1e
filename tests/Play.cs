// Starts the game afresh for a test and plays it with the console's commands, as a player would.
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// All helpers share one engine and static fields, which is why the assembly turns off parallel
/// test runs.
/// </summary>
public static class Play
{
    public static StringWriter output;

    // cleared PlayerPrefs, the scripts' static state as at a new start, and the menu
    public static void Fresh(params (string key, int value)[] prefs)
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        // Seeded after DeleteAll and before Host.Start, so the menu's first frame reads them;
        // ("help", 1) starts missions without the help screen.
        foreach (var (key, value) in prefs) PlayerPrefs.SetInt(key, value);
        Animator.played.Clear();
        Application.openedURLs.Clear();
        Application.quitting = false;
        Leaderboards.boards.Clear();
        pause._forpause = pause._stoppause = false;
        movemnt._move = movemnt._forplayerregenation = false;
        onetapright._forhelp = false;
        forevent.failcount = missionpage.missionNo = 0;
        selectcountry.opponentcountry = null;
        FbScript.isFbConnected = FbScript.fbLogin = FbScript.fbLogout = FbScript.fbShare = FbScript.fbInvite = false;
        // The tests search this writer for the stubs' log lines, such as ad and leaderboard lines.
        output = new StringWriter();
        System.Console.SetOut(output);
        Host.Start();
    }

    /// <summary>
    /// All stops at the first line Host.Run rejects and skips the rest.
    /// </summary>
    public static bool Do(params string[] lines) => lines.All(Host.Run);

    // from the menu through a first visit of country selection and the league into a mission
    public static void ToMission(string mission, string mode = "Entryshot") => Do("click myPlay", "click country3", "click " + mode, "click " + mission);

    public static string Scene => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;

    public static GameObject Find(string name) => GameObject.Find(name);

    public static string Label(string name) => Find(name).GetComponent<UILabel>().text;

    public static bool Played(string trigger) => Animator.played.Contains(trigger);

    /// <summary>
    /// Either script counts, so a player swapped to the shadow script is still found.
    /// </summary>
    public static GameObject Player() => Engine.Objects().FirstOrDefault(g => g.activeInHierarchy && (g.GetComponent<movemnt>() != null || g.GetComponent<testplayerforshaddow>() != null));

    public static GameObject Enemy() => GameObject.FindGameObjectWithTag("enemy");

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++) Engine.Frame();
    }

    // waits for the enemy to move right so that it meets the shot with its centre offset from the player's x, then taps
    public static void Shoot(float offset = 0.03f)
    {
        for (int frame = 0; frame < 1200; frame++)
        {
            GameObject enemy = Enemy(), player = Player();
            if (enemy == null || player == null)
            {
                Frames(1);
                continue;
            }
            Vector3 before = enemy.transform.position;
            Frames(1);
            // Unity's null check: the enemy or ball may be destroyed during that frame.
            if (!enemy || !player) continue;
            movemnt move = player.GetComponent<movemnt>();
            float up = move != null ? move.upvalueforplayer : player.GetComponent<testplayerforshaddow>().upvalueforplayer;
            // Frames for the ball to climb to one unit below the enemy: with player y -2, enemy y
            // 5 and up 1, that is 6 / 0.2 = 30.
            float step = enemy.transform.position.x - before.x, travel = (enemy.transform.position.y - 1 - player.transform.position.y) / (12 * up / 60);
            float meet = enemy.transform.position.x + step * (travel + 1);
            // Rightward steps under 0.5 only, so a respawn jump is never taken for motion; the tap
            // fires within half a step of the aim.
            if (step > 0 && step < 0.5f && System.Math.Abs(meet - player.transform.position.x - offset) <= step / 2)
            {
                Do("tap");
                // Up to 120 frames for the ball to be destroyed, by a hit or the wall.
                for (int i = 0; i < 120 && player; i++) Frames(1);
                return;
            }
        }
        Assert.Fail("no shot");
    }

    // a shot that flies past the enemy into the upper wall
    public static void Miss() => Shoot(3);

    // three hits at the centre, then a shot into the wall
    public static void Win()
    {
        // 30 points and 3 hits meet mission 1's targets of 3/5 and 9.
        Shoot();
        Shoot();
        Shoot();
        Miss();
    }
}
