// Stand-in for NGUI, the UI plugin: labels, sprites, buttons with click handlers, panels and scroll views.
using System.Collections.Generic;
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text = "";
}

public class UISprite : MonoBehaviour
{
    public string spriteName;
}

public class UIButton : MonoBehaviour
{
    public string normalSprite;
    public List<EventDelegate> onClick = new List<EventDelegate>();

    // the click a press sends; a disabled button does nothing
    void OnClick()
    {
        if (!enabled) return;
        foreach (EventDelegate d in onClick) d.Execute();
    }
}

// a handler: one public method of a script, wired by the scene
public class EventDelegate
{
    public MonoBehaviour target;
    public string methodName;

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        this.target = target;
        this.methodName = methodName;
    }

    public void Execute() => Engine.Invoke(target, target.GetType().GetMethod(methodName), null);
}

public class UIPanel : MonoBehaviour
{
    public Vector2 clipOffset;
}

public class UIScrollView : MonoBehaviour
{
    // drags the panel: its position moves by the drag and its clip offset by the opposite
    public void Drag(float dx)
    {
        if (!enabled) return;
        // No momentum or bounds restraint here, unlike NGUI's scroll view.
        transform.localPosition = transform.localPosition + new Vector3(dx, 0, 0);
        UIPanel panel = GetComponent<UIPanel>();
        panel.clipOffset = new Vector2(panel.clipOffset.x - dx, panel.clipOffset.y);
    }
}
