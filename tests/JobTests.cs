// One test a job of the game, played from the menu as a player would.
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;
using static Play;

/// <summary>
/// Each test starts with Fresh, drives the game with commands in the console's form, and checks
/// scene, prefs, labels and printed output.
/// </summary>
public class JobTests
{
    [Fact]
    public void Menu()
    {
        Fresh();
        Do("click SettingButton");
        Assert.True(Played("settingwindow forsetting") && Find("black").GetComponent<UISprite>().enabled);
        // With the settings open, Escape and then closeofSetting close them without playing the
        // quit window's trigger.
        Do("key Escape", "click closeofSetting");
        Assert.False(Played("closewindow forclose"));
        Assert.False(Find("black").GetComponent<UISprite>().enabled);
        // Escape with nothing open plays the quit window's trigger; No closes that window.
        Do("key Escape", "click No");
        Assert.True(Played("closewindow forclose"));
        Do("click moregame", "click Like", "click leaderboard", "click myFacebook");
        Find("menu").GetComponent<menu>().AccountName = menu.AccountValue.amazon;
        Do("click moregame");
        // The three links come in click order: moregame, Like, then moregame again after the
        // account switch.
        Assert.Equal(new[] { "https://play.google.com/store/apps/developer?id=Example+Games&hl=en", "https://play.google.com/store/apps/details?id=com.example.soccershot", "https://www.amazon.com/s/ref=bl_sr_mobile-apps?_encoding=UTF8&field-brandtextbin=Example%20Games&node=2350149011" }, Application.openedURLs);
        Assert.Contains("leaderboard shown", output.ToString());
        // The first myFacebook click logged in; the second one logs out.
        Assert.True(FbScript.isFbConnected);
        Do("click myFacebook");
        Assert.False(FbScript.isFbConnected);
        Do("click myPlay");
        Assert.Equal("new selectcountry", Scene);
        Do("key Escape");
        // Do reports false once Yes has quit the game, as Host.Run does.
        Assert.False(Do("click Yes"));
        Assert.True(Application.quitting);
    }

    [Fact]
    public void Sound()
    {
        Fresh(("help", 1));
        musicManager music = musicManager.mySoundInstance;
        Do("click Sound_Click");
        // A sound pref of 1 means sound off, and the button's sprite turns to its off glow.
        Assert.Equal(1, PlayerPrefs.GetInt("sound"));
        Assert.Equal("sound_offglow", Find("Sound_Click").GetComponent<UIButton>().normalSprite);
        ToMission("mission 1");
        // In a mission the music is muted but keeps playing, and the mission's eventsound is muted
        // too.
        Assert.True(music.GetComponent<AudioSource>().mute && music.GetComponent<AudioSource>().isPlaying);
        Assert.True(Find("eventsound").GetComponent<AudioSource>().mute);
        Do("click home", "click Sound_Click");
        // Back at the menu, whose builder adds another music object, the first musicManager and a
        // single music object remain.
        Assert.Same(music, musicManager.mySoundInstance);
        Assert.Single(Engine.Objects(), g => g.name == "music");
        Assert.Equal("sound_on", Find("Sound_Click").GetComponent<UISprite>().spriteName);
        Assert.False(music.GetComponent<AudioSource>().mute);
    }

    [Fact]
    public void CountrySelection()
    {
        Fresh();
        Do("click myPlay");
        Assert.Equal(("swipe", "tap to select"), (Label("swipe"), Label("select")));
        Assert.Null(Find("changecountry"));
        Do("swipe Scroll1 -400");
        Assert.Equal(1.4f, Find("country1").transform.localScale.x);
        Do("swipe Scroll1 -400");
        Assert.Equal(0.8f, Find("country1").transform.localScale.x);
        Do("click country5");
        Assert.Equal(("leaguescene", 5), (Scene, PlayerPrefs.GetInt("country")));
        // Country5's sprite is named "4", and 4 is kept out of the opponent list.
        Assert.DoesNotContain(4, selectcountry.opponentcountry);
        Do("key Escape");
        Assert.Equal(("do you want to", "change your country"), (Label("swipe"), Label("select")));
        // Coming back centres the chosen country at x 0.
        Assert.Equal(0f, Find("country5").transform.position.x);
        Do("click country2");
        // Another country only asks for confirmation; the country pref stays 5 until changecountry
        // is clicked.
        Assert.Equal(("new selectcountry", 5), (Scene, PlayerPrefs.GetInt("country")));
        Do("click nochange");
        Assert.Equal("leaguescene", Scene);
        Do("click backpage", "click changecountry", "click country2");
        Assert.Equal(("leaguescene", 2), (Scene, PlayerPrefs.GetInt("country")));
        Do("click backpage", "click back");
        Assert.Equal("menupage", Scene);
        Do("click myPlay", "key Escape");
        Assert.Equal("menupage", Scene);

        // no change after a first visit left by the back key keeps no country
        Fresh();
        Do("click myPlay", "key Escape", "click myPlay", "click nochange");
        Assert.Equal("leaguescene", Scene);
    }

    [Fact]
    public void League()
    {
        Fresh();
        Do("click myPlay", "click country3", "click Flickshot");
        Assert.Equal("leaguescene", Scene);
        Do("swipe modes -700");
        // A swipe of one mode width moves the dot from -90 to about -30.
        Assert.InRange(Find("whitedot").transform.localPosition.x, -31, -29);
        Do("click Entryshot");
        Assert.Equal(("newmissionscene", 1), (Scene, PlayerPrefs.GetInt("mode")));
        Do("click backpage", "key Escape");
        Assert.Equal("new selectcountry", Scene);
    }

    [Fact]
    public void MissionList()
    {
        // The pairs set the starting prefs, as the labels read back below show: myHit12 4 and
        // score12 27 appear as best hits and best score.
        Fresh(("missionModeTwo", 2), ("myHit12", 4), ("score12", 27), ("Unlockmode", 2));
        Do("click myPlay", "click country3", "click Flickshot");
        GameObject second = Find("mission 2");
        Assert.Equal(new[] { "5/8", "29", "4", "27", "12" }, Enumerable.Range(0, 5).Select(i => second.transform.GetChild(i).GetComponent<UILabel>().text));
        // Mission 3 does not open, so the scene stays on the list.
        Do("click mission 3");
        Assert.Equal("newmissionscene", Scene);
        Do("click mission 2");
        // Mission 2 in mode two opens normal, numbered 12 like its number label.
        Assert.Equal(("normal", 12), (Scene, missionpage.missionNo));
        Do("click home", "click myPlay", "click nochange", "click Entryshot", "click backpage");
        Assert.Equal("leaguescene", Scene);
    }

    [Fact]
    public void PlayingAMission()
    {
        Fresh();
        ToMission("mission 1");
        Frames(2);
        Assert.True(Played("myhelp helpdown"));
        // 3/5 are onetapright's hits and balls from Scenes.Missions.
        Assert.Equal(("3/5", "9"), (Label("Targethitlevel"), Label("Targetscorelevel")));
        Assert.Equal("0", Enemy().transform.GetChild(1).GetComponent<Renderer>().material.mainTexture.name);
        Do("tap", "wait 1");
        // With help showing, a tap and a second of frames leave the player at its start y of -2.
        Assert.Equal(-2f, Player().transform.position.y);
        Do("click myHelp");
        GameObject enemy = Enemy(), first = Player();
        Shoot();
        // A destroyed Unity object tests false, so this checks that the shot player was removed.
        Assert.False(first);
        Assert.Equal(("1", "10", 10), (Label("Hit"), Label("score"), PlayerPrefs.GetInt("score1")));
        // After the hit the enemy moves up at 20.
        Assert.Equal(20, enemy.GetComponent<Rigidbody>().velocity.y);
        Do("wait 1");
        Assert.NotSame(enemy, Enemy());
        Shoot();
        Do("wait 1");
        // The second shot's player has moved below its start.
        Assert.True(Player().transform.position.y < -2);
    }

    [Fact]
    public void EndOfAMission()
    {
        Fresh(("help", 1));
        ToMission("mission 1");
        Miss();
        Assert.True(Played("Dialogwindowforfail oops") && Find("bkpage").GetComponent<UISprite>().enabled);
        // A timeScale of 0 stops the game while the fail window is up.
        Assert.Equal(0, Time.timeScale);
        Do("click retryfail");
        Win();
        Assert.True(Played("Dialogwindow congrates"));
        Assert.Equal(30, Leaderboards.boards["YOUR_LEADERBOARD_ID"].Max());
    }

    [Fact]
    public void CongratulationsWindow()
    {
        Fresh(("help", 1));
        ToMission("mission 1");
        Win();
        Do("click leader_Board", "click fb_Share", "click fb_invite", "click replaycongrates");
        // Replaying after a win raises missionModeOne to 2.
        Assert.Equal(("onetapright", 2), (Scene, PlayerPrefs.GetInt("missionModeOne")));
        Win();
        Do("click next");
        Assert.Equal("newmissionscene", Scene);
        Do("click mission 1");
        Win();
        Do("click myHomecomplete");
        Assert.Equal("menupage", Scene);
        string said = output.ToString();
        Assert.Contains("leaderboard shown", said);
        Assert.Contains("Facebook: share \"Soccer Shot\" https://play.google.com/store/apps/details?id=com.example.soccershot", said);
        Assert.Contains("Facebook: invite friends", said);
        // Three wins show three interstitials, each printing one line.
        Assert.Equal(3, said.Split("interstitial ad shown").Length - 1);
    }

    [Fact]
    public void FailWindow()
    {
        Fresh(("help", 1));
        ToMission("mission 1");
        Miss();
        Do("click retryfail");
        Assert.Equal(("onetapright", 1f), (Scene, Time.timeScale));
        Miss();
        Do("click mylevelfail");
        Assert.Equal("newmissionscene", Scene);
        Do("click mission 1");
        Miss();
        Do("click myHomefail");
        // Three misses leave the fail count at 3.
        Assert.Equal(("menupage", 3), (Scene, PlayerPrefs.GetInt("fail")));
    }

    [Fact]
    public void Pause()
    {
        Fresh(("help", 1));
        ToMission("mission 1");
        Shoot();
        Do("wait 1", "click myPause");
        Assert.True(Played("Pausewindow forpause"));
        Vector3 enemy = Enemy().transform.position, player = Player().transform.position;
        Do("tap", "wait 1");
        // While the game is paused, a tap and a second of frames move neither ball.
        Assert.Equal((enemy, player), (Enemy().transform.position, Player().transform.position));
        Do("click myPlay", "wait 0.5");
        Assert.NotEqual(enemy, Enemy().transform.position);
        Assert.True(Player().transform.position.y < player.y);
        // Clearing the trigger list makes the next check see only this press of myPause.
        Animator.played.Clear();
        Do("tap", "click myPause");
        Assert.False(Played("Pausewindow forpause"));
        Do("click home");
        Assert.Equal("menupage", Scene);
    }
}
