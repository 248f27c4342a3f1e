// Stand-in for the Unity player loop: scenes, frames, script messages, coroutines, destroys, Time, Input and SceneManager.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    // the host's side of the engine: it supplies the scenes by name and runs the frames
    public static class Engine
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static bool loading;
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>(StringComparer.OrdinalIgnoreCase);
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(Object obj, double at)> destroys = new List<(Object, double)>();
        static readonly Dictionary<(Type, string), MethodInfo[]> methods = new Dictionary<(Type, string), MethodInfo[]>();
        internal static string activeScene = "", pendingScene;
        internal static double time;

        public static void AddScene(string name, Action build) => scenes[name] = build;

        // a template object that is not in the scene, for Instantiate
        public static GameObject Prefab(string name)
        {
            GameObject g = new GameObject(name);
            roots.Remove(g);
            g.prefab = true;
            return g;
        }

        // every object of the scene, active or not, parents before children
        public static List<GameObject> Objects()
        {
            List<GameObject> all = new List<GameObject>();
            void Add(GameObject g)
            {
                all.Add(g);
                foreach (Transform child in g.transform.children) Add(child.gameObject);
            }
            foreach (GameObject root in roots.ToList()) Add(root);
            return all;
        }

        internal static List<T> All<T>() where T : Component =>
            Objects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).Where(c => !c.destroyed).ToList();

        internal static GameObject Root(GameObject g) => g.transform.parent == null ? g : Root(g.transform.parent.gameObject);

        // loads a scene now: every object not kept by DontDestroyOnLoad goes, then the scene's code builds it
        public static void LoadScene(string name)
        {
            string found = scenes.Keys.FirstOrDefault(k => string.Equals(k, name, StringComparison.OrdinalIgnoreCase));
            if (found == null)
            {
                Debug.Log("Scene '" + name + "' couldn't be loaded: it is not one of the game's scenes");
                return;
            }
            foreach (GameObject root in roots.ToList())
                if (!root.keep) DestroyNow(root);
            activeScene = found;
            int kept = roots.Count;
            loading = true;
            try { scenes[found](); }
            finally { loading = false; }
            foreach (GameObject root in roots.Skip(kept).ToList()) Wake(root);
        }

        // one frame of 1/60 s: Start, physics, Update, coroutines, destroys, then a scene load asked for; true when it loaded one
        public static bool Frame()
        {
            time += Time.deltaTime;
            // Only Start and Update are sent each frame; no FixedUpdate, LateUpdate or OnEnable is
            // ever called here, unlike Unity.
            List<MonoBehaviour> scripts = All<MonoBehaviour>();
            foreach (MonoBehaviour b in scripts)
                if (Live(b) && !b.started)
                {
                    b.started = true;
                    Message(b, "Start");
                }
            // Physics steps exactly once per frame with that frame's deltaTime, and not at all
            // while timeScale is 0; Unity steps it on its own fixed timestep, which can run zero
            // or several times in one frame.
            if (Time.timeScale > 0) Physics.Step(Time.deltaTime);
            DestroyDue();
            foreach (MonoBehaviour b in scripts)
                if (Live(b) && b.started) Message(b, "Update");
            foreach (Coroutine c in coroutines.ToList())
                if (c.resumeAt <= time + 1e-6) Resume(c);
            DestroyDue();
            if (pendingScene != null)
            {
                string name = pendingScene;
                pendingScene = null;
                LoadScene(name);
                return true;
            }
            return false;
        }

        // what was destroyed in the physics step is gone before Update, the rest at the end of the frame
        static void DestroyDue()
        {
            foreach (var d in destroys.ToList())
                if (d.at <= time + 1e-6)
                {
                    destroys.Remove(d);
                    DestroyNow(d.obj);
                }
        }

        // clears the whole game world, kept objects too, for a fresh start
        public static void Reset()
        {
            foreach (GameObject root in roots.ToList()) DestroyNow(root);
            coroutines.Clear();
            destroys.Clear();
            pendingScene = null;
            Time.timeScale = 1;
            Input.Clear();
        }

        static bool Live(Behaviour b) => !b.destroyed && b.enabled && b.gameObject.activeInHierarchy;

        internal static void Wake(GameObject g)
        {
            if (!g.activeInHierarchy) return;
            foreach (Component c in g.components.ToList()) Message(c, "Awake");
            foreach (Transform child in g.transform.children.ToList()) Wake(child.gameObject);
        }

        internal static GameObject Copy(Transform original, Transform parent)
        {
            GameObject copy = new GameObject(original.name) { tag = original.gameObject.tag, activeSelf = original.gameObject.activeSelf };
            copy.transform.parent = parent;
            copy.transform.localPosition = original.localPosition;
            copy.transform.rotation = original.rotation;
            copy.transform.localScale = original.localScale;
            foreach (Component c in original.gameObject.components)
                if (!(c is Transform)) copy.components.Add(c.Clone(copy));
            foreach (Transform child in original.children) Copy(child, copy.transform);
            return copy;
        }

        internal static void DestroyLater(Object obj, float t)
        {
            if (obj) destroys.Add((obj, time + t));
        }

        internal static void DestroyNow(Object obj)
        {
            if (!obj) return;
            if (obj is Component c)
            {
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                return;
            }
            GameObject g = (GameObject)obj;
            foreach (Transform child in g.transform.children.ToList()) DestroyNow(child.gameObject);
            if (g.transform.parent != null) g.transform.parent.children.Remove(g.transform);
            roots.Remove(g);
            foreach (Component comp in g.components) comp.destroyed = true;
            g.destroyed = true;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(c);
            Resume(c);
            return c;
        }

        static void Resume(Coroutine c)
        {
            if (!c.owner || !c.owner.gameObject.activeInHierarchy)
            {
                coroutines.Remove(c);
                return;
            }
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception e) { Report(e, c.owner, "coroutine"); more = false; }
            if (!more) coroutines.Remove(c);
            else c.resumeAt = time + (c.routine.Current is WaitForSeconds w ? w.seconds : Time.deltaTime);
        }

        internal static void SendMessage(GameObject g, string name, bool hasArg, object arg)
        {
            foreach (Component c in g.components.ToList())
            {
                if (!(c is MonoBehaviour) || c.destroyed) continue;
                MethodInfo[] found = Methods(c.GetType(), name);
                MethodInfo m = hasArg ? found.FirstOrDefault(x => x.GetParameters().Length == 1 && (arg == null || x.GetParameters()[0].ParameterType.IsInstanceOfType(arg))) : null;
                m ??= found.FirstOrDefault(x => x.GetParameters().Length == 0);
                // A message that no script on the object has is skipped without a word; Unity by
                // default logs an error when nothing receives it.
                if (m != null) Invoke(c, m, m.GetParameters().Length == 1 ? new[] { arg } : null);
            }
        }

        internal static void Message(Component c, string name)
        {
            MethodInfo m = Methods(c.GetType(), name).FirstOrDefault(x => x.GetParameters().Length == 0);
            if (m != null) Invoke(c, m, null);
        }

        static MethodInfo[] Methods(Type type, string name)
        {
            if (!methods.TryGetValue((type, name), out MethodInfo[] found))
                methods[(type, name)] = found = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(m => m.Name == name).ToArray();
            return found;
        }

        // a script's exception is logged and the game goes on, as in Unity
        internal static void Invoke(object target, MethodInfo m, object[] args)
        {
            try { m.Invoke(target, args); }
            catch (TargetInvocationException e) { Report(e.InnerException, target, m.Name); }
        }

        static void Report(Exception e, object target, string where) =>
            Debug.Log(e.GetType().Name + ": " + e.Message + " (" + target.GetType().Name + "." + where + ")");
    }

    public static class Time
    {
        public static float timeScale = 1;

        /// <summary>
        /// Every frame lasts a fixed 1/60 s times timeScale, so at timeScale 0.5 deltaTime is
        /// 1/120; Unity measures the real time since the last frame.
        /// </summary>
        public static float deltaTime => timeScale / 60f;
    }

    public enum KeyCode
    {
        /// <summary>
        /// Escape is the only key known here, unlike Unity's full KeyCode list.
        /// </summary>
        Escape
    }

    // what the host set for this one frame
    public static class Input
    {
        public static Vector3 mousePosition;
        public static bool mouseDown;
        public static KeyCode? key;

        public static bool GetKey(KeyCode k) => key == k;

        /// <summary>
        /// Only button 0 can read as pressed here; Unity also reports the right and middle buttons.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;

        public static void Clear()
        {
            mouseDown = false;
            key = null;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // takes effect at the end of the frame, as in Unity
        public static void LoadScene(string sceneName) => Engine.pendingScene = sceneName;

        public static Scene GetActiveScene() => new Scene { name = Engine.activeScene };
    }

    public struct Scene
    {
        public string name;
    }
}
