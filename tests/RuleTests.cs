// The rules and branches that the jobs rest on, related cases grouped.
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

/// <summary>
/// Each test begins with Fresh and then plays through Play's helpers, so it depends on the static
/// state that Fresh resets. The assembly disables test parallelization, so tests run one at a time.
/// </summary>
public class RuleTests
{
    [Fact]
    public void HitsScoreTenAtTheCentreAndThreeAtEitherEdgeAndTheBestOnlyRises()
    {
        Fresh(("help", 1));
        ToMission("mission 1");
        Shoot();
        // A centre hit scores 10.
        Assert.Equal(10, PlayerPrefs.GetInt("SCORED"));
        Shoot(0.6f);
        // An edge shot at offset 0.6 adds 3, giving 10 + 3 = 13.
        Assert.Equal(13, PlayerPrefs.GetInt("SCORED"));
        Shoot(-0.6f);
        // The shot at the other edge adds 3 more, giving 16 from 3 hits. score1 and myHit1 already
        // hold these values before the closing miss.
        Assert.Equal((16, 3), (PlayerPrefs.GetInt("score1"), PlayerPrefs.GetInt("myHit1")));
        Miss();
        // The replay starts the running score and hits again from zero.
        Do("click replaycongrates");
        Shoot(-0.6f);
        Miss();
        // The replay scores 3 from 1 hit.
        Assert.Equal((3, 1), (PlayerPrefs.GetInt("SCORED"), PlayerPrefs.GetInt("HITED")));
        // The replay's 3 points and 1 hit are below the earlier 16 and 3, so the stored best stays
        // unchanged.
        Assert.Equal((16, 3), (PlayerPrefs.GetInt("score1"), PlayerPrefs.GetInt("myHit1")));
    }

    [Fact]
    public void AMissionEndsByItsTargetsAtTheWallAndAfterTheLastBall()
    {
        // Flickshot's first mission: 3 hits and 16 points to reach, 5 balls
        Fresh(("help", 1), ("Unlockmode", 2));
        ToMission("mission 1", "Flickshot");
        // Three edge hits make 9 points, short of 16. The miss at the wall then ends the mission
        // as a fail.
        for (int i = 0; i < 3; i++) Shoot(0.6f);
        Miss();
        Assert.True(Played("Dialogwindowforfail oops"));
        Assert.False(Played("Dialogwindow congrates"));
        Do("click retryfail");
        // Clearing the recorded triggers lets the next assertions see only this attempt's dialogs.
        Animator.played.Clear();
        // Five edge hits reach 5 hits but only 15 points, so the fail dialog still plays once the
        // last ball is used.
        for (int i = 0; i < 5; i++) Shoot(0.6f);
        Do("wait 1");
        Assert.True(Played("Dialogwindowforfail oops"));
        Do("click retryfail");
        Animator.played.Clear();
        // Five centre hits make 50 points from 5 hits, which meets both targets.
        for (int i = 0; i < 5; i++) Shoot();
        Do("wait 1");
        Assert.True(Played("Dialogwindow congrates"));
        Assert.False(Played("Dialogwindowforfail oops"));
    }

    [Fact]
    public void WinsUnlockTheNextMissionAndTheLastMissionTheNextMode()
    {
        Fresh(("help", 1), ("missionModeOne", 3));
        ToMission("mission 2");
        Do("click moregame");
        // mission 2 was already open, so winning it leaves the counter at 3.
        Assert.Equal(3, PlayerPrefs.GetInt("missionModeOne"));
        Do("click mylevelfail", "click mission 3", "click moregame", "click moregame");
        // Clicking moregame twice after mission 3 raises the counter once, to 4.
        Assert.Equal(4, PlayerPrefs.GetInt("missionModeOne"));

        // Flickshot unlocks once a scene, by its flag; the same scene again raises the mode
        Fresh(("help", 1), ("Unlockmode", 2));
        ToMission("mission 1", "Flickshot");
        Do("click moregame");
        // The first moregame sets missionModeTwo to 2 and the onetapright2 flag to 1, but leaves
        // Unlockmode at 2.
        Assert.Equal((2, 1, 2), (PlayerPrefs.GetInt("missionModeTwo"), PlayerPrefs.GetInt("onetapright2"), PlayerPrefs.GetInt("Unlockmode")));
        Do("click moregame");
        // With the flag already set, the same scene raises Unlockmode to 3 and leaves
        // missionModeTwo at 2.
        Assert.Equal((2, 3), (PlayerPrefs.GetInt("missionModeTwo"), PlayerPrefs.GetInt("Unlockmode")));

        // next after the tenth mission opens the league and raises the mode once
        Fresh(("help", 1), ("missionModeOne", 10));
        ToMission("mission 10");
        Do("click next");
        Assert.Equal(("leaguescene", 2), (Scene, PlayerPrefs.GetInt("Unlockmode")));
        // The first two mode buttons are enabled and the last two are not.
        Assert.Equal(new[] { true, true, false, false }, new[] { "Entryshot", "Flickshot", "Supershot", "Finale" }.Select(m => Find(m).GetComponent<UIButton>().enabled));
        // The first child sprite on Flickshot's button is hidden.
        Assert.False(Find("Flickshot").transform.GetChild(0).GetComponent<UISprite>().enabled);
        Do("click Entryshot");
        Assert.All(Enumerable.Range(1, 10), i => Assert.True(Find("mission " + i).GetComponent<UIButton>().enabled));
        Do("click mission 10", "click next");
        // Doing next after mission 10 a second time does not raise Unlockmode again.
        Assert.Equal(2, PlayerPrefs.GetInt("Unlockmode"));
        Do("click Flickshot");
        // Only mission 1 of Flickshot is open.
        Assert.Equal(new[] { true, false }, new[] { "mission 1", "mission 2" }.Select(m => Find(m).GetComponent<UIButton>().enabled));
    }

    [Fact]
    public void EachScriptFileHoldsTheComponentOfItsName()
    {
        // Unity attaches a script by the name of its file
        foreach (string file in Directory.GetFiles(Path.Combine(System.AppContext.BaseDirectory, "../../../../src"), "*.cs", SearchOption.AllDirectories))
            if (File.ReadAllText(file).Contains(": MonoBehaviour"))
                Assert.True(typeof(menu).Assembly.GetType(Path.GetFileNameWithoutExtension(file))?.IsSubclassOf(typeof(MonoBehaviour)), file);
    }

    [Fact]
    public void TheOpponentsAreEveryOtherCountryOnce()
    {
        // Countries 1, 20 and 40 cover the first, a middle and the last one.
        foreach (int country in new[] { 1, 20, 40 })
        {
            Fresh();
            Do("click myPlay", "click country" + country);
            // The expected list is the zero-based indices 0 to 39 in order, minus the chosen
            // country's own index. For country 20, index 19 is dropped.
            Assert.Equal(Enumerable.Range(0, 40).Where(c => c != country - 1), selectcountry.opponentcountry);
        }
    }

    [Fact]
    public void EachEnemyScriptSetsTheTargetsOfEachMode()
    {
        string[] modes = { "Entryshot", "Flickshot", "Supershot", "Finale" };
        // Each row's scores follow the order of modes. For example, mission 2 needs 15 points in
        // Entryshot and 50 in Finale.
        var scenes = new (string mission, string hits, int[] scores)[]
        {
            ("mission 2", "5/8", new[] { 15, 29, 36, 50 }),
            ("mission 8", "25/30", new[] { 75, 145, 180, 250 }),
            ("mission 5", "12/15", new[] { 36, 71, 85, 120 }),
        };
        foreach (var scene in scenes)
            for (int mode = 0; mode < 4; mode++)
            {
                // These prefs open every mode and every mission.
                Fresh(("help", 1), ("Unlockmode", 4), ("missionModeOne", 10), ("missionModeTwo", 10), ("missionModeThree", 10), ("missionModeFour", 10));
                ToMission(scene.mission, modes[mode]);
                // Two frames let the enemy script set minscore before it is read.
                Frames(2);
                Assert.Equal(scene.scores[mode], instatiateenemy.instance_instatiateenemy.minscore);
                Assert.Equal((scene.hits, "" + scene.scores[mode]), (Label("Targethitlevel"), Label("Targetscorelevel").Trim()));
            }
    }

    [Fact]
    public void EnemiesMoveInTheirScenesPatterns()
    {
        // the path movers go along their iTween path and, after a pause of 0.2 s, turn back at its end
        Fresh(("help", 1), ("missionModeOne", 10));
        ToMission("mission 8");
        Vector3[] path = iTweenPath.GetPath("leftpath");
        void At(int node, string wait)
        {
            Do(wait);
            Assert.True((path[node] - Enemy().transform.position).magnitude < 0.1f);
        }
        // The waits add up from the mission's start. The enemy must reach node 1, then node 4,
        // then return to node 0, each within 0.1 units.
        At(1, "wait 1.75");
        At(4, "wait 5.25");
        At(0, "wait 7.2");

        // the random ball appears after a while, then is gone again
        Do("click home", "click myPlay", "click nochange", "click Entryshot", "click mission 5");
        // The ball starts with its collider off. After 1 s its collider and its second child's
        // renderer are on, and after 2 s more the collider is off again.
        Assert.False(Enemy().GetComponent<SphereCollider>().enabled);
        Do("wait 1");
        Assert.True(Enemy().GetComponent<SphereCollider>().enabled && Enemy().transform.GetChild(1).GetComponent<MeshRenderer>().enabled);
        Do("wait 2");
        Assert.False(Enemy().GetComponent<SphereCollider>().enabled);
    }

    [Fact]
    public void HelpShowsOnTheFirstPlayOnlyAndHoldsTheGameUntilClosed()
    {
        Fresh();
        ToMission("mission 1");
        Frames(2);
        Vector3 enemy = Enemy().transform.position;
        // While help is open, the pause click, a tap and a second of waiting change nothing. No
        // pause window plays, the enemy stays still and the player stays at y -2.
        Do("click myPause", "tap", "wait 1");
        Assert.False(Played("Pausewindow forpause"));
        Assert.Equal((enemy, -2f), (Enemy().transform.position, Player().transform.position.y));
        // Closing help lets the pause button work.
        Do("click myHelp", "click myPause");
        Assert.True(Played("Pausewindow forpause"));
        Do("click myPlay");
        Miss();
        Do("click retryfail");
        Animator.played.Clear();
        Frames(2);
        // After the first play, the help animation does not play again.
        Assert.False(Played("myhelp helpdown"));
    }

    [Fact]
    public void AnAdShowsAfterEverySecondFail()
    {
        Fresh(("help", 1));
        ToMission("mission 1");
        Miss();
        Do("click retryfail");
        // The ad text is looked for in the console output that Fresh captured.
        Assert.DoesNotContain("interstitial ad shown", output.ToString());
        Miss();
        Do("click retryfail");
        Assert.Contains("interstitial ad shown", output.ToString());
    }

    [Fact]
    public void TheShadowTestPlayerStoresItsHitsAndEndsAtTheWall()
    {
        Fresh(("help", 1));
        ToMission("mission 1");
        void Shadow()
        {
            // The helper replaces movemnt with testplayerforshaddow, copying the sprites, trail
            // and particle prefab from the removed component. Player() matches either component,
            // so Shoot still works.
            GameObject player = Player();
            movemnt move = player.GetComponent<movemnt>();
            Object.DestroyImmediate(move);
            player.AddComponent<MeshRenderer>();
            testplayerforshaddow shadow = player.AddComponent<testplayerforshaddow>();
            (shadow.sprites, shadow.upsprites, shadow.downsprites) = (move.sprites, move.upsprites, move.downsprites);
            (shadow.mytrail, shadow.particleprefab) = (move.mytrail, move.particleprefab);
        }
        Shadow();
        Miss();
        Assert.True(Played("Dialogwindowforfail oops"));
        Do("click retryfail");
        Shadow();
        Shoot();
        // One centre hit with the shadow player stores 1 hit and 10 points.
        Assert.Equal((1, 10), (PlayerPrefs.GetInt("myHit1"), PlayerPrefs.GetInt("score1")));
    }
}
