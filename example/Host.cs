// Unity's part in the console: starts the game in its first scene, runs the frames and feeds each typed command as a player's input.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Host
{
    /// <summary>
    /// Reads commands until standard input ends or a command leaves the game quitting; with
    /// redirected input each command is echoed after "&gt; " so a transcript pairs it with its
    /// output.
    /// </summary>
    public static void Main()
    {
        Start();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (Console.IsInputRedirected) Console.WriteLine("> " + line);
            if (!Run(line)) break;
        }
    }

    public static void Start()
    {
        // Scenes are registered before the first load, since LoadScene finds "menupage" among
        // them; the bundle identifier is set before any frame because FbScript builds its share
        // link from it.
        Scenes.Register();
        Application.bundleIdentifier = "com.example.soccershot";
        Engine.LoadScene("menupage");
        // Runs the menu's first frame so the menu is set up before the first command arrives.
        Frame();
    }

    // one command; false once the game has quit
    public static bool Run(string line)
    {
        // Empty entries are dropped so repeated spaces make no empty words, while rest keeps inner
        // spaces: "click mission 1" gives words[0] "click" and rest "mission 1".
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#")) return true;
        string rest = line.Trim().Substring(words[0].Length).Trim();
        switch (words[0])
        {
            case "click":
                GameObject button = GameObject.Find(rest);
                if (button == null || button.GetComponent<UIButton>() == null)
                {
                    Console.WriteLine("no button " + rest + " here");
                    break;
                }
                // SendMessage reaches UIButton.OnClick, which runs its handlers; the frame after
                // it lets a scene load or other effect show.
                button.SendMessage("OnClick");
                Frame();
                break;
            case "tap":
                float x = 0, y = 0;
                // A bare "tap" presses at 0,0; with exactly two more words both must parse as
                // numbers, otherwise the usage line is printed.
                if (words.Length == 3 && !(Number(words[1], out x) && Number(words[2], out y))) goto default;
                Input.mousePosition = new Vector3(x, y, 0);
                Input.mouseDown = true;
                Frame();
                break;
            case "key":
                if (!Enum.TryParse(rest, out KeyCode key)) goto default;
                Input.key = key;
                Frame();
                break;
            case "swipe":
                // The last word is the drag and the rest is the object's name, so names may hold
                // spaces: "swipe Scroll1 -400" drags Scroll1 by -400; a missing object or scroll
                // view drags nothing, but a frame still runs.
                if (words.Length < 3 || !Number(words[words.Length - 1], out float dx)) goto default;
                string name = rest.Substring(0, rest.LastIndexOf(' '));
                GameObject.Find(name)?.GetComponent<UIScrollView>()?.Drag(dx);
                Frame();
                break;
            case "wait":
                if (!Number(rest, out float seconds)) goto default;
                // Counts 60 frames a second, rounded: "wait 0.5" runs 30 frames, and zero or less
                // runs none.
                for (int i = (int)Math.Round(seconds * 60); i > 0; i--) Frame();
                break;
            case "show":
                if (rest == "") ShowScene();
                else ShowObject(rest);
                break;
            default:
                Console.WriteLine("commands: click NAME, tap [X Y], key NAME, swipe NAME DX, wait SECONDS, show [NAME]");
                break;
        }
        return !Application.quitting;
    }

    static bool Number(string word, out float value) => float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out value);

    // one frame; when it loads a scene, the new scene's first frame too
    static void Frame()
    {
        bool loaded = Engine.Frame();
        // Input is cleared between the two frames so a new scene's first frame does not see the
        // press that loaded it.
        Input.Clear();
        if (loaded) Engine.Frame();
    }

    static void ShowScene()
    {
        Console.WriteLine("scene " + SceneManager.GetActiveScene().name);
        Console.WriteLine("prefs " + string.Join(" ", PlayerPrefs.values.Select(p => p.Key + "=" + p.Value)));
        foreach (GameObject g in Engine.Objects().Where(g => g.activeInHierarchy))
        {
            UILabel label = g.GetComponent<UILabel>();
            // A label's parent name goes before its own so same-named labels can be told apart, as
            // in "mission 2/target: 5/8".
            if (label != null) Console.WriteLine("label " + (g.transform.parent != null ? g.transform.parent.name + "/" : "") + g.name + ": " + label.text);
        }
        foreach (string trigger in Animator.played) Console.WriteLine("trigger " + trigger);
        // Cleared after printing, so each show lists only triggers played since the last one.
        Animator.played.Clear();
        // Players are found by their movemnt or testplayerforshaddow script and enemies by tag;
        // each prints the texture of the first MeshRenderer on it or its children.
        foreach (GameObject g in Engine.Objects().Where(g => g.activeInHierarchy))
            if (g.GetComponent<movemnt>() != null || g.GetComponent<testplayerforshaddow>() != null || g.tag == "enemy")
                Console.WriteLine((g.tag == "enemy" ? "enemy " : "player ") + g.transform.position + " flag " + g.GetComponentInChildren<MeshRenderer>()?.material.mainTexture);
    }

    static void ShowObject(string name)
    {
        GameObject g = Engine.Objects().FirstOrDefault(o => o.name == name);
        if (g == null)
        {
            Console.WriteLine("no object " + name);
            return;
        }
        Console.WriteLine(name + " position " + g.transform.position + " scale " + g.transform.localScale + " active " + g.activeInHierarchy);
        // Transform is skipped since position and scale are printed above; only public instance
        // fields are listed.
        foreach (Component c in g.GetComponents<Component>().Where(c => !(c is Transform)))
            Console.WriteLine("  " + c.GetType().Name + string.Concat(c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => " " + f.Name + "=" + Value(f.GetValue(c)))));
    }

    /// <summary>
    /// Strings are quoted so empty text shows as "", and collections print only their count, a list
    /// of three as "[3]".
    /// </summary>
    static string Value(object value) => value switch
    {
        null => "null",
        string s => "\"" + s + "\"",
        ICollection list => "[" + list.Count + "]",
        _ => value.ToString(),
    };
}
