// The game's scenes as the Unity editor holds them: the objects the scripts look up, the scripts with their inspector values, the buttons wired.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Builds each scene in code: Register pairs a scene name with a builder, and the builder creates
/// that scene's objects, scripts and wired buttons when the engine loads it.
/// </summary>
public static class Scenes
{
    // the ten mission scenes: name, the script of its enemy ball, target hits and balls
    public static readonly (string scene, Action<GameObject> enemy, int hits, int balls)[] Missions =
    {
        ("onetapright", g => g.AddComponent<onetapright>(), 3, 5),
        ("normal", g => g.AddComponent<normal>(), 5, 8),
        ("newadd", null, 8, 10),
        ("c curvepath", null, 10, 12),
        ("random", g => g.AddComponent<randomrend>(), 12, 15),
        ("onetapleft", g => g.AddComponent<onetapleft>(), 15, 20),
        ("taprightwithpath", g => g.AddComponent<taprightwithpath>(), 20, 25),
        ("leftcwave", g => g.AddComponent<leftwave>(), 25, 30),
        ("tapleftwithpath", g => g.AddComponent<tapleft>(), 30, 35),
        ("rightcwave", g => g.AddComponent<rightcwave>(), 35, 50),
    };

    // the target scores that the inspector holds for the scenes with no enemy script, by mode, as missionpage shows them
    static readonly Dictionary<string, int[]> inspectorScores = new Dictionary<string, int[]>
    {
        ["newadd"] = new[] { 24, 45, 52, 80 },
        ["c curvepath"] = new[] { 30, 51, 55, 100 },
    };

    // the iTween paths of the scenes that use them
    static readonly Dictionary<string, (string name, Vector3[] nodes)> paths = new Dictionary<string, (string, Vector3[])>
    {
        // Nodes run left to right; tapleftwithpath holds the same points reversed, as rightcwave
        // does for leftcwave.
        ["taprightwithpath"] = ("mypath", new[] { new Vector3(-4, 2, 0), new Vector3(0, 3.5f, 0), new Vector3(4, 2, 0) }),
        ["tapleftwithpath"] = ("mypath", new[] { new Vector3(4, 2, 0), new Vector3(0, 3.5f, 0), new Vector3(-4, 2, 0) }),
        ["leftcwave"] = ("leftpath", new[] { new Vector3(-3.04f, 5.03f, 0), new Vector3(-1.5f, 2, 0), new Vector3(0, 4, 0), new Vector3(1.5f, 2, 0), new Vector3(3, 5, 0) }),
        ["rightcwave"] = ("rightpath", new[] { new Vector3(3, 5, 0), new Vector3(1.5f, 2, 0), new Vector3(0, 4, 0), new Vector3(-1.5f, 2, 0), new Vector3(-3.04f, 5.03f, 0) }),
    };

    public static void Register()
    {
        Engine.AddScene("menupage", Menu);
        Engine.AddScene("new selectcountry", SelectCountry);
        Engine.AddScene("leaguescene", League);
        Engine.AddScene("newmissionscene", MissionList);
        // Each loop pass has its own mission variable, so every lambda builds its own mission.
        foreach (var mission in Missions) Engine.AddScene(mission.scene, () => Mission(mission));
    }

    /// <summary>
    /// The local position is set after parenting, so x and y are relative to the parent when one is
    /// given.
    /// </summary>
    static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0)
    {
        GameObject g = new GameObject(name);
        if (parent != null) g.transform.parent = parent.transform;
        g.transform.localPosition = new Vector3(x, y, 0);
        return g;
    }

    /// <summary>
    /// Returns the added component, not the new object; the object is reached through its
    /// gameObject.
    /// </summary>
    static T Add<T>(string name, GameObject parent = null) where T : Component, new() => Obj(name, parent).AddComponent<T>();

    // an NGUI button whose click calls that method of target
    static GameObject Button(string name, MonoBehaviour target, string method, GameObject parent = null)
    {
        GameObject g = Obj(name, parent);
        // EventDelegate looks the method up by name at click time, so a public method of that name
        // must exist on the target's type.
        g.AddComponent<UIButton>().onClick.Add(new EventDelegate(target, method));
        return g;
    }

    // the trigger at the centre of a scroll view, with the script that enlarges what scrolls into it
    static void Centre<T>() where T : MonoBehaviour, new()
    {
        GameObject centre = Obj("centre");
        BoxCollider box = centre.AddComponent<BoxCollider>();
        box.isTrigger = true;
        box.size = new Vector3(10, 10, 10);
        // A 10-unit trigger box with a kinematic Rigidbody gets trigger events without being moved
        // by physics, and T on the same object receives them.
        centre.AddComponent<Rigidbody>().isKinematic = true;
        centre.AddComponent<T>();
    }

    static void Menu()
    {
        menu page = Add<menu>("menu");
        page.AccountName = menu.AccountValue.google;
        // Each button is named after the menu method it calls, so "SettingButton" calls
        // page.SettingButton.
        foreach (string m in new[] { "myPlay", "leaderboard", "SettingButton", "closeofSetting", "moregame", "Close", "Yes", "No", "Like", "myFacebook" })
            Button(m, page, m);
        Add<Animator>("settingwindow");
        Add<Animator>("closewindow");
        // Starts disabled; JobTests.Menu expects it enabled once the settings open.
        Add<UISprite>("black").enabled = false;
        GameObject soundButton = Obj("Sound_Click");
        soundButton.AddComponent<UISprite>();
        // The sound script sits on its own button next to the sprite, and its Sound_Click method
        // is the click handler.
        soundButton.AddComponent<UIButton>().onClick.Add(new EventDelegate(soundButton.AddComponent<sound>(), "Sound_Click"));
        GameObject music = Obj("music");
        AudioSource audio = music.AddComponent<AudioSource>();
        audio.clip = new AudioClip { name = "background music" };
        audio.loop = true;
        // Playing starts before musicManager is added; the Sound test expects a single music
        // object after returning to the menu.
        audio.Play();
        music.AddComponent<musicManager>();
        Add<FbScript>("FbScript");
    }

    static void SelectCountry()
    {
        GameObject scroll = Obj("Scroll1");
        scroll.AddComponent<UIPanel>();
        scroll.AddComponent<UIScrollView>();
        selectcountry select = scroll.AddComponent<selectcountry>();
        Obj("grid", scroll);
        // Forty country buttons: country n sits at x = (n - 2) * 400, so country2 starts at 0,
        // country1 at -400 and country40 at 15200, and its sprite is named n - 1, "0" for
        // country1.
        for (int n = 1; n <= 40; n++)
        {
            GameObject country = Button("country" + n, select, "country" + n, scroll);
            country.tag = "countries";
            country.transform.localPosition = new Vector3((n - 2) * 400, 0, 0);
            country.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
            country.AddComponent<UISprite>().spriteName = "" + (n - 1);
            country.AddComponent<BoxCollider>().size = new Vector3(200, 200, 1);
        }
        select.swipe = Add<UILabel>("swipe");
        select.select = Add<UILabel>("select");
        select.changeopsn = Add<UILabel>("changeopsn");
        // The two confirmation buttons are children of myobject, which selectcountry holds.
        select.myobject = Obj("myobject");
        Button("changecountry", select, "changecountry", select.myobject);
        Button("nochange", select, "nochange", select.myobject);
        Button("back", select, "back");
        Centre<scaling>();
        sortingLayerChange mesh = Obj("flagmesh").AddComponent<sortingLayerChange>();
        mesh.gameObject.AddComponent<MeshRenderer>();
        mesh.LayerId = 1;
        mesh.sortingOrder = 5;
    }

    static void League()
    {
        leaguescene league = Add<leaguescene>("leaguescene");
        league.mytextlevel = Add<UILabel>("textlevel");
        // The modes panel sits at y 153 and mode i at x = i * 700 inside it, Entryshot at 0 and
        // Finale at 2100, each with a lock sprite child.
        GameObject modes = Obj("modes", null, 0, 153);
        modes.AddComponent<UIPanel>();
        modes.AddComponent<UIScrollView>();
        string[] names = { "Entryshot", "Flickshot", "Supershot", "Finale" };
        for (int i = 0; i < 4; i++)
        {
            GameObject mode = Button(names[i], league, names[i], modes);
            mode.transform.localPosition = new Vector3(i * 700, 0, 0);
            Add<UISprite>("lock", mode);
        }
        Button("backpage", league, "backpage");
        // The dot starts at x -90 and is handed the modes panel; JobTests.League expects it near
        // -30 after a swipe of -700.
        Obj("whitedot", null, -90, -250).AddComponent<whitedot>().myobject = modes;
    }

    static void MissionList()
    {
        GameObject missions = Obj("missions");
        missions.AddComponent<UIPanel>();
        missions.AddComponent<UIScrollView>();
        missionpage page = missions.AddComponent<missionpage>();
        for (int i = 1; i <= 10; i++)
        {
            // Button "mission i", with a space, calls method "missioni", so "mission 2" calls
            // mission2; buttons are 500 apart from x 0.
            GameObject mission = Button("mission " + i, page, "mission" + i, missions);
            mission.transform.localPosition = new Vector3((i - 1) * 500, 0, 0);
            mission.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
            mission.AddComponent<BoxCollider>().size = new Vector3(300, 300, 1);
            // The labels become children 0 to 4 in this order, which is how JobTests.MissionList
            // reads them with GetChild.
            foreach (string label in new[] { "target", "score target", "best hits", "best score", "number" }) Add<UILabel>(label, mission);
            Add<UISprite>("lock", mission);
        }
        Button("backpage", page, "backpage");
        Centre<scalingMission>();
    }

    static Sprite[] Sprites(string name)
    {
        Sprite[] sprites = new Sprite[4];
        // Names run from name1 to name4, e.g. "field1" to "field4".
        for (int i = 0; i < 4; i++) sprites[i] = new Sprite { name = name + (i + 1) };
        return sprites;
    }

    static void Wall(string tag, float y)
    {
        GameObject wall = Obj(tag, null, 0, y);
        wall.tag = tag;
        // 20 wide and 1 high, spanning x from -10 to 10.
        wall.AddComponent<BoxCollider>().size = new Vector3(20, 1, 2);
    }

    static void Mission((string scene, Action<GameObject> enemy, int hits, int balls) mission)
    {
        // the enemy ball, a template: its shadow is child 0, the ball that wears the flag child 1
        GameObject enemy = Engine.Prefab("enemy");
        enemy.tag = "enemy";
        enemy.AddComponent<Rigidbody>();
        SphereCollider enemyCollider = enemy.AddComponent<SphereCollider>();
        enemy.AddComponent<Animator>();
        // newadd and c curvepath have no enemy script, so nothing is added for them.
        mission.enemy?.Invoke(enemy);
        SpriteRenderer shadow = Add<SpriteRenderer>("shadow", enemy);
        // Adding the shadow before the ball is what makes them child 0 and child 1.
        MeshRenderer ball = Add<MeshRenderer>("ball", enemy);
        ball.gameObject.AddComponent<rotateball>();
        if (mission.scene == "random")
            enemyCollider.enabled = shadow.enabled = ball.enabled = false;

        GameObject camera = Obj("Main Camera");
        camera.tag = "MainCamera";
        camera.transform.position = new Vector3(0, 0, -10);
        camera.AddComponent<Camera>();
        instatiateenemy spawner = camera.AddComponent<instatiateenemy>();
        spawner.ballprefab = enemy;
        // ballno and temp both start at the ball count and minhit at the hit target; for
        // onetapright that is 5 balls and 3 hits.
        spawner.ballno = spawner.temp = mission.balls;
        spawner.minhit = mission.hits;
        spawner.mypos = new Vector3(0, 2, 0);
        spawner.wallsound = new AudioClip { name = "finish" };

        if (paths.TryGetValue(mission.scene, out var path))
        {
            // The object's name and pathName match, and iTweenPath.GetPath looks a path up by
            // pathName.
            iTweenPath p = Add<iTweenPath>(path.name);
            p.pathName = path.name;
            p.nodes.AddRange(path.nodes);
        }

        // the player ball, a template, and the first player of the scene
        GameObject player = Engine.Prefab("player");
        player.AddComponent<Rigidbody>();
        player.AddComponent<SphereCollider>();
        movemnt move = player.AddComponent<movemnt>();
        move.sprites = Sprites("field");
        move.upsprites = Sprites("postup");
        move.downsprites = Sprites("postdown");
        move.particleprefab = Engine.Prefab("wallparticle");
        move.colParticleprefab = Engine.Prefab("hitparticle");
        move.mytrail = Engine.Prefab("trail");
        move.wallsound = new AudioClip { name = "wall" };
        move.colsound = new AudioClip { name = "hit" };
        move.trailsound = new AudioClip { name = "shot" };
        Add<MeshRenderer>("flag", player).gameObject.AddComponent<rotationscript>();
        // The template itself goes to playerregenaration, while this copy, at y -2 and named
        // "player", is the one the scene starts with.
        UnityEngine.Object.Instantiate(player, new Vector3(0, -2, 0), Quaternion.identity).name = "player";
        Add<playerregenaration>("playerregenaration").myplayer = player;

        GameObject background = Obj("Background", null, 0, 1);
        background.AddComponent<SpriteRenderer>();
        BoxCollider field = background.AddComponent<BoxCollider>();
        // Centred at y 1, the trigger covers x -6 to 6 and y -7 to 9, which holds both walls at
        // 7.5 and -5.
        field.size = new Vector3(12, 16, 1);
        field.isTrigger = true;
        Add<SpriteRenderer>("postdown");
        Add<SpriteRenderer>("postup");
        Wall("upwall", 7.5f);
        Wall("downwall", -5);

        foreach (string label in new[] { "minhit", "Targethitlevel", "Targetscorelevel", "score", "Hit" }) Add<UILabel>(label);
        if (inspectorScores.TryGetValue(mission.scene, out int[] scores))
        {
            // The mode pref picks the score, with 0 treated as 1: newadd targets 45 in mode 2 and
            // 24 in mode 0 or 1.
            spawner.minscore = scores[Math.Max(PlayerPrefs.GetInt("mode"), 1) - 1];
            // For newadd this reads "8/10".
            GameObject.Find("Targethitlevel").GetComponent<UILabel>().text = mission.hits + "/" + mission.balls;
            GameObject.Find("Targetscorelevel").GetComponent<UILabel>().text = "" + spawner.minscore;
        }
        // Starts hidden; JobTests.EndOfAMission expects it shown after a miss.
        Add<UISprite>("bkpage").enabled = false;
        GameObject eventsound = Obj("eventsound");
        eventsound.AddComponent<AudioSource>();
        eventsound.AddComponent<soundManager>();

        // the congratulations window: its buttons, the hit label, and the score label as child 8
        GameObject window = Obj("Dialogwindow");
        window.AddComponent<Animator>();
        congradesdailogwindow dialog = window.AddComponent<congradesdailogwindow>();
        dialog.AccountName = congradesdailogwindow.AccountValue.google;
        foreach (string b in new[] { "replaycongrates", "myHomecomplete", "next", "leader_Board", "fb_Share", "fb_invite", "moregame" })
            Button(b, dialog, b, window);
        // The seven buttons come first, so hit becomes child 7 and congratesscore child 8.
        Add<UILabel>("hit", window);
        Add<UILabel>("congratesscore", window);

        GameObject fail = Obj("Dialogwindowforfail");
        // The oops trigger is mapped to the method names forpause and AddTime.
        fail.AddComponent<Animator>().events["oops"] = new[] { "forpause", "AddTime" };
        fail.AddComponent<forevent>();
        // The fail window's labels are fields of the congratulations dialog, and its three buttons
        // call that dialog's methods.
        dialog.scorefail = Add<UILabel>("scorefail", fail);
        dialog.hitfail = Add<UILabel>("hitfail", fail);
        foreach (string b in new[] { "myHomefail", "retryfail", "mylevelfail" }) Button(b, dialog, b, fail);

        GameObject pauseWindow = Obj("Pausewindow");
        pauseWindow.AddComponent<Animator>();
        pause pauseScript = pauseWindow.AddComponent<pause>();
        // myPlay here calls pause.myPlay, not the menu's method of the same name.
        foreach (string b in new[] { "myPause", "myPlay", "home" }) Button(b, pauseScript, b, pauseWindow);

        GameObject help = Obj("myhelp");
        // The helpup trigger is mapped to eventforhelp, and the myHelp button calls helpscript on
        // the same object.
        help.AddComponent<Animator>().events["helpup"] = new[] { "eventforhelp" };
        Button("myHelp", help.AddComponent<helpscript>(), "myHelp", help);

        Add<AdMobManager>("AdMobManager").interstitialId = "interstitial";
        Add<FbScript>("FbScript");
    }
}
