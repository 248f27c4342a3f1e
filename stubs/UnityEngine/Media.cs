// Stand-in for Unity's assets and services: textures, renderers, Animator, audio, Resources, PlayerPrefs, Application, Debug.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class Material : Object
    {
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public int sortingLayerID;
        public int sortingOrder;
        Material own;

        // each renderer has its own copy of its material, as in Unity
        public Material material => own ??= new Material();

        internal override Component Clone(GameObject owner)
        {
            Renderer r = (Renderer)base.Clone(owner);
            r.own = own == null ? null : new Material { mainTexture = own.mainTexture };
            return r;
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool mute;
        public bool isPlaying;

        /// <summary>
        /// Play only sets the flag, which then stays true and makes no sound, whereas Unity clears
        /// isPlaying once a clip that does not loop ends.
        /// </summary>
        public void Play() => isPlaying = true;
    }

    // a trigger plays its clip, whose animation events the scene attached to that trigger
    public class Animator : Behaviour
    {
        public static readonly List<string> played = new List<string>();
        public readonly Dictionary<string, string[]> events = new Dictionary<string, string[]>();
        public string current;

        public void SetTrigger(string name)
        {
            if (current == name) return;
            current = name;
            played.Add(gameObject.name + " " + name);
            if (events.TryGetValue(name, out string[] messages))
                foreach (string m in messages) gameObject.SendMessage(m);
        }

        public void Stop() => current = null;
    }

    /// <summary>
    /// Load gives a new blank Texture for any path, never null, whereas Unity returns null when
    /// nothing is stored at that path.
    /// </summary>
    public static class Resources
    {
        // there is no art: a blank texture named after the path
        public static Object Load(string path) => new Texture { name = path };
    }

    public static class PlayerPrefs
    {
        public static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>();

        public static int GetInt(string key) => values.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value) => values[key] = value;

        public static void DeleteAll() => values.Clear();
    }

    public static class Application
    {
        public static string bundleIdentifier;
        public static readonly List<string> openedURLs = new List<string>();
        public static bool quitting;

        public static void OpenURL(string url)
        {
            openedURLs.Add(url);
            Debug.Log("URL opened: " + url);
        }

        public static void Quit()
        {
            quitting = true;
            Debug.Log("Application quit");
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}
