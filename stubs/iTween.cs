// Stand-in for the iTween plugin: MoveTo along a path with its loop type and oncomplete message, Stop, Pause and Resume; and iTweenPath.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear }

    public enum LoopType { none, loop, pingPong }

    Vector3[] path;
    float time, progress;
    int direction = 1;
    LoopType looptype;
    string oncomplete;
    GameObject oncompletetarget;
    bool paused;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
        return hash;
    }

    // moves the target along the path's points, linearly, the whole path in "time" seconds
    public static void MoveTo(GameObject target, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.path = (Vector3[])args["path"];
        tween.time = Convert.ToSingle(args["time"]);
        tween.looptype = args["looptype"] is LoopType l ? l : LoopType.none;
        tween.oncomplete = args["oncomplete"] as string;
        tween.oncompletetarget = args["oncompletetarget"] as GameObject ?? target;
    }

    public static void Stop(GameObject target)
    {
        foreach (iTween tween in Tweens(target))
        {
            tween.enabled = false;
            Destroy(tween);
        }
    }

    public static void Pause(GameObject target) => Tweens(target).ForEach(t => t.paused = true);

    public static void Resume(GameObject target) => Tweens(target).ForEach(t => t.paused = false);

    public static void Pause() => Engine.All<iTween>().ForEach(t => t.paused = true);

    public static void Resume() => Engine.All<iTween>().ForEach(t => t.paused = false);

    static List<iTween> Tweens(GameObject target) => target.components.OfType<iTween>().ToList();

    void Update()
    {
        if (paused) return;
        progress += direction * Time.deltaTime / time;
        bool end = progress >= 1 || progress <= 0;
        progress = Mathf.Clamp(progress, 0, 1);
        float s = progress * (path.Length - 1);
        int i = Math.Min((int)s, path.Length - 2);
        transform.position = path[i] + (path[i + 1] - path[i]) * (s - i);
        if (!end) return;
        // loop restarts, pingPong turns back, and each end of the path sends oncomplete
        if (looptype == LoopType.loop) progress = 0;
        else if (looptype == LoopType.pingPong) direction = -direction;
        else Stop(gameObject);
        if (oncomplete != null) oncompletetarget.SendMessage(oncomplete);
    }
}

public class iTweenPath : MonoBehaviour
{
    public string pathName;
    public List<Vector3> nodes = new List<Vector3>();

    // the nodes of the path of that name in the scene
    public static Vector3[] GetPath(string requestedName) =>
        Engine.All<iTweenPath>().FirstOrDefault(p => p.pathName == requestedName)?.nodes.ToArray();
}
