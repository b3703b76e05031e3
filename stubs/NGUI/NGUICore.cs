// Stand-in for NGUI's helpers: BetterList, RealTime, NGUIMath, NGUITools, NGUIText, EventDelegate, Localization.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BetterList<T> : IEnumerable<T>
{
    public T[] buffer;
    public int size;
    public T this[int i] { get { return buffer[i]; } set { buffer[i] = value; } }
    public void Add(T item)
    {
        if (buffer == null || size == buffer.Length) Array.Resize(ref buffer, Math.Max(8, size * 2));
        buffer[size++] = item;
    }
    public int IndexOf(T item) { return buffer == null ? -1 : Array.IndexOf(buffer, item, 0, size); }
    public bool Contains(T item) { return IndexOf(item) >= 0; }
    public void RemoveAt(int i)
    {
        if (i < 0 || i >= size) return;
        --size;
        Array.Copy(buffer, i + 1, buffer, i, size - i);
        buffer[size] = default(T);
    }
    public bool Remove(T item) { int i = IndexOf(item); RemoveAt(i); return i >= 0; }
    public void Clear() { size = 0; if (buffer != null) Array.Clear(buffer, 0, buffer.Length); }
    public T[] ToArray() { var r = new T[size]; if (size > 0) Array.Copy(buffer, r, size); return r; }
    public IEnumerator<T> GetEnumerator() { for (int i = 0; i < size; i++) yield return buffer[i]; }
    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
}

/// <summary>
/// A zero Time.unscaledDeltaTime is replaced by Time.fixedDeltaTime in this stub, while NGUI's
/// RealTime, on Unity versions with unscaled time, returns Time.unscaledDeltaTime as it is.
/// </summary>
public static class RealTime
{
    public static float time { get { return Time.unscaledTime; } }
    // Before the first timed frame Unity already reports a small positive delta; callers divide by it.
    public static float deltaTime { get { float d = Time.unscaledDeltaTime; return d > 0f ? d : Time.fixedDeltaTime; } }
}

public static class NGUIText
{
    public enum Alignment { Automatic, Left, Center, Right, Justified }
}

public static class NGUIMath
{
    public static float SpringLerp(float strength, float deltaTime)
    {
        int ms = Mathf.RoundToInt(Mathf.Min(deltaTime, 1f) * 1000f);
        return 1f - Mathf.Pow(1f - Mathf.Clamp01(0.001f * strength), ms);
    }
    public static Vector3 SpringLerp(Vector3 from, Vector3 to, float strength, float deltaTime)
    {
        return Vector3.Lerp(from, to, SpringLerp(strength, deltaTime));
    }
    public static Vector3 SpringDampen(ref Vector3 velocity, float strength, float deltaTime)
    {
        int ms = Mathf.RoundToInt(Mathf.Min(deltaTime, 1f) * 1000f);
        float d = 1f - strength * 0.001f, t = Mathf.Pow(d, ms);
        Vector3 offset = velocity * ((t - 1f) / Mathf.Log(d) * 0.06f);
        velocity *= t;
        return offset;
    }
    public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        float x = (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) ? 0.5f
            : (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) ? 1f : 0f;
        float y = (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) ? 0.5f
            : (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) ? 1f : 0f;
        return new Vector2(x, y);
    }
    /// <summary>
    /// Only the local position moves in this stub; NGUI's MoveRect also adds the rounded offsets to
    /// the absolute values of each anchor that has a target and then calls UpdateAnchors.
    /// </summary>
    public static void MoveRect(UIRect rect, float x, float y)
    {
        Transform t = rect.transform;
        t.localPosition += new Vector3(Mathf.RoundToInt(x), Mathf.RoundToInt(y), 0f);
    }
}

public static class NGUITools
{
    public static GameObject AddChild(GameObject parent)
    {
        var go = new GameObject("GameObject");
        Attach(parent, go);
        return go;
    }
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        var go = UnityEngine.Object.Instantiate(prefab) as GameObject;
        Attach(parent, go);
        return go;
    }
    static void Attach(GameObject parent, GameObject go)
    {
        if (go == null || parent == null) return;
        Transform t = go.transform;
        t.parent = parent.transform;
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        go.layer = parent.layer;
    }
    /// <summary>
    /// This stub always unparents and calls Object.Destroy; NGUI's Destroy does that only while
    /// playing and uses Object.DestroyImmediate in edit mode.
    /// </summary>
    public static void Destroy(UnityEngine.Object obj)
    {
        if (!obj) return;
        if (obj is Transform) obj = ((Transform)obj).gameObject;
        if (obj is GameObject) ((GameObject)obj).transform.parent = null;
        UnityEngine.Object.Destroy(obj);
    }
    public static bool GetActive(Behaviour mb) { return mb && mb.enabled && mb.gameObject.activeInHierarchy; }
    public static bool GetActive(GameObject go) { return go && go.activeInHierarchy; }
    public static T FindInParents<T>(GameObject go) where T : Component { return go == null ? null : FindInParents<T>(go.transform); }
    public static T FindInParents<T>(Transform t) where T : Component
    {
        for (; t != null; t = t.parent)
        {
            T c = t.gameObject.GetComponent<T>();
            if (c != null) return c;
        }
        return null;
    }
    public static void MarkParentAsChanged(GameObject go)
    {
        foreach (UIRect r in go.GetComponentsInChildren<UIRect>()) r.ParentHasChanged();
    }
    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        Transform t = go.transform;
        for (int i = 0; i < t.childCount; i++) SetLayer(t.GetChild(i).gameObject, layer);
    }
}

public class EventDelegate
{
    public delegate void Callback();
    Callback mCallback;
    public bool oneShot;
    public EventDelegate() { }
    public EventDelegate(Callback call) { mCallback = call; }
    public bool Execute()
    {
        if (mCallback == null) return false;
        mCallback();
        return true;
    }
    public override bool Equals(object obj)
    {
        if (obj is Callback) return mCallback != null && mCallback.Equals(obj);
        var e = obj as EventDelegate;
        return e != null && (ReferenceEquals(e, this) || (mCallback != null && mCallback.Equals(e.mCallback)));
    }
    public override int GetHashCode() { return mCallback == null ? 0 : mCallback.GetHashCode(); }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count;)
        {
            EventDelegate del = list[i];
            if (del == null) { list.RemoveAt(i); continue; }
            del.Execute();
            if (i >= list.Count) break;
            if (list[i] != del) continue;
            if (del.oneShot) { list.RemoveAt(i); continue; }
            ++i;
        }
    }
    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        var d = new EventDelegate(callback);
        list.Clear();
        list.Add(d);
        return d;
    }
    public static void Set(List<EventDelegate> list, EventDelegate del)
    {
        if (list == null) return;
        list.Clear();
        list.Add(del);
    }
    public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }
    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null) return null;
        foreach (var d in list) if (d != null && d.Equals(callback)) return d;
        var del = new EventDelegate(callback) { oneShot = oneShot };
        list.Add(del);
        return del;
    }
    public static void Add(List<EventDelegate> list, EventDelegate ev) { Add(list, ev, ev.oneShot); }
    public static void Add(List<EventDelegate> list, EventDelegate ev, bool oneShot)
    {
        if (list == null || ev == null) return;
        foreach (var d in list) if (d != null && d.Equals(ev)) return;
        list.Add(new EventDelegate(ev.mCallback) { oneShot = oneShot });
    }
    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list != null) for (int i = 0; i < list.Count; i++) if (list[i] != null && list[i].Equals(callback)) { list.RemoveAt(i); return true; }
        return false;
    }
    public static bool Remove(List<EventDelegate> list, EventDelegate ev)
    {
        if (list != null) for (int i = 0; i < list.Count; i++) if (list[i] != null && list[i].Equals(ev)) { list.RemoveAt(i); return true; }
        return false;
    }
}

/// <summary>
/// Get only reads this flat dictionary, which callers fill themselves; NGUI's Localization loads
/// its language data on demand and picks the column for the current language, and it gives null for
/// an empty key instead of looking it up.
/// </summary>
public static class Localization
{
    public delegate byte[] LoadFunction(string path);
    public delegate void OnLocalizeNotification();
    public static Dictionary<string, string> dictionary = new Dictionary<string, string>();
    public static string Get(string key)
    {
        string v;
        return key != null && dictionary.TryGetValue(key, out v) ? v : key;
    }
}
