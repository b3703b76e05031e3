// Stand-in for NGUI's tweening: UITweener (timing, styles, easing, onFinished) and the Tween* components.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Method { Linear, EaseIn, EaseOut, EaseInOut, BounceIn, BounceOut }
    public enum Style { Once, Loop, PingPong }
    public static UITweener current;
    public Method method = Method.Linear;
    public Style style = Style.Once;
    public AnimationCurve animationCurve = Identity();
    public bool ignoreTimeScale = true;
    public float delay;
    public float duration = 1f;
    public int tweenGroup;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    public GameObject eventReceiver;
    public string callWhenFinished;
    bool mStarted;
    float mStartTime, mDuration, mAmountPerDelta = 1000f, mFactor;
    List<EventDelegate> mTemp;

    static AnimationCurve Identity() { return new AnimationCurve(new Keyframe(0f, 0f, 0f, 1f), new Keyframe(1f, 1f, 1f, 0f)); }
    public float amountPerDelta
    {
        get
        {
            if (mDuration != duration)
            {
                mDuration = duration;
                mAmountPerDelta = Mathf.Abs(duration > 0f ? 1f / duration : 1000f) * (mAmountPerDelta < 0f ? -1f : 1f);
            }
            return mAmountPerDelta;
        }
    }

    protected virtual void Start() { DoUpdate(); }
    protected virtual void Update() { DoUpdate(); }
    protected virtual void OnDisable() { mStarted = false; }

    void DoUpdate()
    {
        float delta = ignoreTimeScale ? RealTime.deltaTime : Time.deltaTime;
        float time = ignoreTimeScale ? RealTime.time : Time.time;
        if (!mStarted) { delta = 0f; mStarted = true; mStartTime = time + delay; }
        if (time < mStartTime) return;
        mFactor += duration == 0f ? 1f : amountPerDelta * delta;
        if (style == Style.Loop)
        {
            if (mFactor > 1f) mFactor -= Mathf.Floor(mFactor);
        }
        else if (style == Style.PingPong)
        {
            if (mFactor > 1f) { mFactor = 1f - (mFactor - Mathf.Floor(mFactor)); mAmountPerDelta = -mAmountPerDelta; }
            else if (mFactor < 0f) { mFactor = -mFactor - Mathf.Floor(-mFactor); mAmountPerDelta = -mAmountPerDelta; }
        }
        if (style != Style.Once || (duration != 0f && mFactor >= 0f && mFactor <= 1f)) { Sample(mFactor, false); return; }
        mFactor = Mathf.Clamp01(mFactor);
        Sample(mFactor, true);
        enabled = false;
        if (current == this) return;
        UITweener before = current;
        current = this;
        mTemp = onFinished;
        onFinished = new List<EventDelegate>();
        EventDelegate.Execute(mTemp);
        foreach (EventDelegate ed in mTemp) if (ed != null && !ed.oneShot) EventDelegate.Add(onFinished, ed, ed.oneShot);
        mTemp = null;
        if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
            eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
        current = before;
    }

    public void SetOnFinished(EventDelegate.Callback del) { EventDelegate.Set(onFinished, del); }
    public void SetOnFinished(EventDelegate del) { EventDelegate.Set(onFinished, del); }

    public void Sample(float factor, bool isFinished)
    {
        float v = Mathf.Clamp01(factor);
        switch (method)
        {
            // NGUI's UITweener also has a steeperCurves option that sharpens the EaseIn, EaseOut
            // and EaseInOut results; this stub has no such option and always uses the plain
            // curves.
            case Method.EaseIn: v = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - v)); break;
            case Method.EaseOut: v = Mathf.Sin(0.5f * Mathf.PI * v); break;
            case Method.EaseInOut: v -= Mathf.Sin(v * 2f * Mathf.PI) / (2f * Mathf.PI); break;
            case Method.BounceIn: v = 1f - Bounce(1f - v); break;
            case Method.BounceOut: v = Bounce(v); break;
        }
        OnUpdate(animationCurve != null ? animationCurve.Evaluate(v) : v, isFinished);
    }
    static float Bounce(float v)
    {
        if (v < 1f / 2.75f) return 7.5625f * v * v;
        if (v < 2f / 2.75f) { v -= 1.5f / 2.75f; return 7.5625f * v * v + 0.75f; }
        if (v < 2.5f / 2.75f) { v -= 2.25f / 2.75f; return 7.5625f * v * v + 0.9375f; }
        v -= 2.625f / 2.75f;
        return 7.5625f * v * v + 0.984375f;
    }

    public void Play(bool forward)
    {
        mAmountPerDelta = Mathf.Abs(amountPerDelta) * (forward ? 1f : -1f);
        if (!enabled) { enabled = true; mStarted = false; }
        DoUpdate();
    }

    protected abstract void OnUpdate(float factor, bool isFinished);
    public virtual void SetStartToCurrentValue() { }
    public virtual void SetEndToCurrentValue() { }

    public static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = go.GetComponent<T>();
        if (comp != null && comp.tweenGroup != 0)
        {
            comp = null;
            foreach (T c in go.GetComponents<T>()) if (c != null && c.tweenGroup == 0) { comp = c; break; }
        }
        if (comp == null) comp = go.AddComponent<T>();
        comp.mStarted = false;
        comp.duration = duration;
        comp.delay = 0f;
        comp.mFactor = 0f;
        comp.mAmountPerDelta = Mathf.Abs(comp.amountPerDelta);
        comp.style = Style.Once;
        comp.animationCurve = Identity();
        comp.eventReceiver = null;
        comp.callWhenFinished = null;
        comp.onFinished.Clear();
        if (comp.mTemp != null) comp.mTemp.Clear();
        comp.enabled = true;
        return comp;
    }
    internal static T Ready<T>(T comp, float duration) where T : UITweener
    {
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }
    internal void RepositionTable()
    {
        UITable t = NGUITools.FindInParents<UITable>(transform.parent);
        if (t != null) t.repositionNow = true;
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;
    public bool worldSpace;
    public Transform cachedTransform { get { return transform; } }
    public Vector3 value
    {
        get { return worldSpace ? transform.position : transform.localPosition; }
        set { if (worldSpace) transform.position = value; else transform.localPosition = value; }
    }
    protected override void OnUpdate(float f, bool isFinished) { value = from * (1f - f) + to * f; }
    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos) { return Begin(go, duration, pos, false); }
    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos, bool worldSpace)
    {
        TweenPosition c = Begin<TweenPosition>(go, duration);
        c.worldSpace = worldSpace;
        c.from = c.value;
        c.to = pos;
        return Ready(c, duration);
    }
    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one, to = Vector3.one;
    public bool updateTable;
    public Vector3 value { get { return transform.localScale; } set { transform.localScale = value; } }
    protected override void OnUpdate(float f, bool isFinished) { value = from * (1f - f) + to * f; if (updateTable) RepositionTable(); }
    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale c = Begin<TweenScale>(go, duration);
        c.from = c.value;
        c.to = scale;
        return Ready(c, duration);
    }
    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenRotation : UITweener
{
    public Vector3 from, to;
    public Quaternion value { get { return transform.localRotation; } set { transform.localRotation = value; } }
    protected override void OnUpdate(float f, bool isFinished) { value = Quaternion.Euler(Vector3.Lerp(from, to, f)); }
    public static TweenRotation Begin(GameObject go, float duration, Quaternion rot)
    {
        TweenRotation c = Begin<TweenRotation>(go, duration);
        c.from = c.value.eulerAngles;
        c.to = rot.eulerAngles;
        return Ready(c, duration);
    }
    public override void SetStartToCurrentValue() { from = value.eulerAngles; }
    public override void SetEndToCurrentValue() { to = value.eulerAngles; }
}

public class TweenAlpha : UITweener
{
    public float from = 1f, to = 1f;
    UIRect mRect;
    /// <summary>
    /// Only a UIRect on this object or its children is found here, so without one the value reads
    /// as 1 and writes are dropped; NGUI's TweenAlpha also drives a SpriteRenderer, Light or
    /// material alpha.
    /// </summary>
    UIRect rect { get { if (mRect == null) mRect = GetComponent<UIRect>() ?? GetComponentInChildren<UIRect>(); return mRect; } }
    public float value { get { return rect != null ? rect.alpha : 1f; } set { if (rect != null) rect.alpha = value; } }
    protected override void OnUpdate(float f, bool isFinished) { value = Mathf.Lerp(from, to, f); }
    public static TweenAlpha Begin(GameObject go, float duration, float alpha)
    {
        TweenAlpha c = Begin<TweenAlpha>(go, duration);
        c.from = c.value;
        c.to = alpha;
        return Ready(c, duration);
    }
    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenColor : UITweener
{
    public Color from = Color.white, to = Color.white;
    /// <summary>
    /// Only a UIWidget on this same object is used, so without one the value reads as white and
    /// writes are dropped; NGUI's TweenColor also drives a SpriteRenderer, Light or material and
    /// falls back to a UIWidget in the children.
    /// </summary>
    UIWidget widget { get { return GetComponent<UIWidget>(); } }
    public Color value { get { return widget != null ? widget.color : Color.white; } set { if (widget != null) widget.color = value; } }
    protected override void OnUpdate(float f, bool isFinished) { value = Color.Lerp(from, to, f); }
    public static TweenColor Begin(GameObject go, float duration, Color color)
    {
        TweenColor c = Begin<TweenColor>(go, duration);
        c.from = c.value;
        c.to = color;
        return Ready(c, duration);
    }
    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenWidth : UITweener
{
    public int from = 100, to = 100;
    public bool updateTable;
    public UIWidget cachedWidget { get { return GetComponent<UIWidget>(); } }
    public int value { get { return cachedWidget.width; } set { cachedWidget.width = value; } }
    protected override void OnUpdate(float f, bool isFinished) { value = Mathf.RoundToInt(from * (1f - f) + to * f); if (updateTable) RepositionTable(); }
    public static TweenWidth Begin(UIWidget widget, float duration, int width)
    {
        TweenWidth c = Begin<TweenWidth>(widget.gameObject, duration);
        c.from = widget.width;
        c.to = width;
        return Ready(c, duration);
    }
    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenHeight : UITweener
{
    public int from = 100, to = 100;
    public bool updateTable;
    public UIWidget cachedWidget { get { return GetComponent<UIWidget>(); } }
    public int value { get { return cachedWidget.height; } set { cachedWidget.height = value; } }
    protected override void OnUpdate(float f, bool isFinished) { value = Mathf.RoundToInt(from * (1f - f) + to * f); if (updateTable) RepositionTable(); }
    public static TweenHeight Begin(UIWidget widget, float duration, int height)
    {
        TweenHeight c = Begin<TweenHeight>(widget.gameObject, duration);
        c.from = widget.height;
        c.to = height;
        return Ready(c, duration);
    }
    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenFill : UITweener
{
    public float from = 1f, to = 1f;
    UIBasicSprite sprite { get { return GetComponent<UIBasicSprite>(); } }
    public float value { get { return sprite != null ? sprite.fillAmount : 1f; } set { if (sprite != null) sprite.fillAmount = value; } }
    protected override void OnUpdate(float f, bool isFinished) { value = Mathf.Lerp(from, to, f); }
    public static TweenFill Begin(GameObject go, float duration, float fill)
    {
        TweenFill c = Begin<TweenFill>(go, duration);
        c.from = c.value;
        c.to = fill;
        return Ready(c, duration);
    }
    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}
