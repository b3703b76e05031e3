// Stand-in for NGUI's input and controls: UICamera (with a test-facing input simulation), UIEventListener, buttons, toggles, lists, scroll views, layout.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public enum EventType { World_3D, UI_3D, World_2D, UI_2D }
    public class MouseOrTouch
    {
        public Vector2 pos, lastPos, delta, totalDelta;
        public GameObject current, pressed, dragged;
        public bool dragStarted;
        public float pressTime;
    }
    public delegate bool GetKeyStateFunc(KeyCode key);
    public delegate float GetAxisFunc(string name);
    public delegate bool GetAnyKeyFunc();
    public delegate MouseOrTouch GetMouseDelegate(int button);
    public delegate MouseOrTouch GetTouchDelegate(int id, bool createIfMissing);
    public delegate void RemoveTouchDelegate(int id);
    public delegate void OnScreenResize();
    public delegate void OnCustomInput();
    public delegate void OnSchemeChange();
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void FloatDelegate(GameObject go, float delta);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);
    public delegate void KeyCodeDelegate(GameObject go, KeyCode key);
    public delegate void MoveDelegate(Vector2 delta);
    public delegate int GetTouchCountCallback();
    public delegate MouseOrTouch GetTouchCallback(int index);

    public static List<UICamera> list = new List<UICamera>();
    public static MouseOrTouch currentTouch;
    public static int currentTouchID = -100;
    public static GameObject hoveredObject;
    public static bool isDragging;
    public static VoidDelegate onClick, onDragStart, onDragEnd;
    public static BoolDelegate onPress;
    public static VectorDelegate onDrag;
    public static ObjectDelegate onDrop;
    static Camera mCurrentCamera;

    public EventType eventType = EventType.UI_3D;
    public LayerMask eventReceiverMask = -1;
    public bool debug;
    public bool autoHideCursor = true;

    public Camera cachedCamera { get { return GetComponent<Camera>(); } }
    public static Camera mainCamera
    {
        get
        {
            foreach (UICamera c in list) if (c != null && c.enabled && c.cachedCamera != null) return c.cachedCamera;
            return Camera.main;
        }
    }
    public static Camera currentCamera { get { return mCurrentCamera != null ? mCurrentCamera : mainCamera; } set { mCurrentCamera = value; } }

    void OnEnable() { if (!list.Contains(this)) list.Add(this); }
    void OnDisable() { list.Remove(this); }

    // Sends a message to every MonoBehaviour on an active object, as Unity's SendMessage does (private and inherited methods too).
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (!NGUITools.GetActive(go)) return;
        foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
        {
            for (Type t = mb.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = FindMessage(t, funcName, obj);
                if (m == null) continue;
                try { m.Invoke(mb, m.GetParameters().Length == 1 ? new[] { obj } : null); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
                break;
            }
        }
    }
    static MethodInfo FindMessage(Type t, string name, object arg)
    {
        MethodInfo none = null;
        foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
        {
            if (m.Name != name) continue;
            ParameterInfo[] ps = m.GetParameters();
            if (ps.Length == 1 && (arg == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(arg))) return m;
            if (ps.Length == 0) none = m;
        }
        return none;
    }

    static MouseOrTouch Touch() { if (currentTouch == null) currentTouch = new MouseOrTouch(); currentTouchID = -1; return currentTouch; }

    // Test/run entry: a press (pressed = true) or release at screen position pos on go; a release without a drag is a click.
    public static void SimulatePress(GameObject go, bool pressed, Vector2 pos)
    {
        MouseOrTouch t = Touch();
        t.lastPos = t.pos; t.pos = pos; t.delta = pos - t.lastPos; t.current = go;
        Input.SetMousePosition(pos);
        hoveredObject = go;
        if (pressed)
        {
            t.pressed = go; t.dragged = null; t.dragStarted = false; t.totalDelta = Vector2.zero; t.pressTime = RealTime.time;
            if (onPress != null) onPress(go, true);
            Notify(go, "OnPress", true);
            return;
        }
        GameObject p = t.pressed != null ? t.pressed : go;
        bool dragged = t.dragStarted;
        if (dragged)
        {
            if (go != t.dragged) { if (onDrop != null) onDrop(go, t.dragged); Notify(go, "OnDrop", t.dragged); }
            if (onDragEnd != null) onDragEnd(t.dragged);
            Notify(t.dragged, "OnDragEnd", null);
        }
        if (onPress != null) onPress(p, false);
        Notify(p, "OnPress", false);
        if (!dragged && p == go)
        {
            if (onClick != null) onClick(go);
            Notify(go, "OnClick", null);
        }
        t.pressed = null; t.dragged = null; t.dragStarted = false;
    }

    // Test/run entry: moves the current touch by delta while over go; the first drag of a press raises drag-start.
    public static void SimulateDrag(GameObject go, Vector2 delta)
    {
        MouseOrTouch t = Touch();
        if (t.pressed == null) t.pressed = go;
        t.lastPos = t.pos; t.pos += delta; t.delta = delta; t.totalDelta += delta; t.current = go;
        Input.SetMousePosition(t.pos);
        isDragging = true;
        if (!t.dragStarted)
        {
            t.dragStarted = true; t.dragged = go;
            if (onDragStart != null) onDragStart(go);
            Notify(go, "OnDragStart", null);
        }
        if (onDrag != null) onDrag(t.dragged, delta);
        Notify(t.dragged, "OnDrag", delta);
        isDragging = false;
    }

    // Test/run entry: press and release on go at the current touch position.
    public static void SimulateClick(GameObject go)
    {
        Vector2 p = currentTouch != null ? currentTouch.pos : Vector2.zero;
        SimulatePress(go, true, p);
        SimulatePress(go, false, p);
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void FloatDelegate(GameObject go, float delta);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);
    public delegate void KeyCodeDelegate(GameObject go, KeyCode key);
    public object parameter;
    public VoidDelegate onSubmit, onClick, onDoubleClick, onDragStart, onDragEnd, onDragOver, onDragOut;
    public BoolDelegate onHover, onPress, onSelect, onTooltip;
    public FloatDelegate onScroll;
    public VectorDelegate onDrag;
    public ObjectDelegate onDrop;
    public KeyCodeDelegate onKey;

    void OnSubmit() { if (onSubmit != null) onSubmit(gameObject); }
    void OnClick() { if (onClick != null) onClick(gameObject); }
    void OnDoubleClick() { if (onDoubleClick != null) onDoubleClick(gameObject); }
    void OnHover(bool isOver) { if (onHover != null) onHover(gameObject, isOver); }
    void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }
    void OnSelect(bool selected) { if (onSelect != null) onSelect(gameObject, selected); }
    void OnScroll(float delta) { if (onScroll != null) onScroll(gameObject, delta); }
    void OnDragStart() { if (onDragStart != null) onDragStart(gameObject); }
    void OnDrag(Vector2 delta) { if (onDrag != null) onDrag(gameObject, delta); }
    void OnDragOver() { if (onDragOver != null) onDragOver(gameObject); }
    void OnDragOut() { if (onDragOut != null) onDragOut(gameObject); }
    void OnDragEnd() { if (onDragEnd != null) onDragEnd(gameObject); }
    void OnDrop(GameObject go) { if (onDrop != null) onDrop(gameObject, go); }
    void OnKey(KeyCode key) { if (onKey != null) onKey(gameObject, key); }
    void OnTooltip(bool show) { if (onTooltip != null) onTooltip(gameObject, show); }

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener l = go.GetComponent<UIEventListener>();
        return l != null ? l : go.AddComponent<UIEventListener>();
    }
}

public class UIButtonColor : UIWidgetContainer
{
    public enum State { Normal, Hover, Pressed, Disabled }
}

public class UIButton : UIButtonColor
{
    public static UIButton current;
    public List<EventDelegate> onClick = new List<EventDelegate>();
    /// <summary>
    /// Reads and writes only the component's enabled flag, whereas NGUI's UIButton.isEnabled also
    /// requires an enabled collider and toggles that collider when set.
    /// </summary>
    public bool isEnabled { get { return enabled; } set { enabled = value; } }
    protected virtual void OnClick()
    {
        // NGUI also ignores clicks made with the right or middle mouse button (touch IDs -2 and
        // -3); this stub runs onClick for any button while no other UIButton click is in progress.
        if (current != null || !isEnabled) return;
        current = this;
        EventDelegate.Execute(onClick);
        current = null;
    }
}

public class UIButtonScale : MonoBehaviour { }
public class UIDraggableCamera : MonoBehaviour { }
public class UIDragCamera : MonoBehaviour { public UIDraggableCamera draggableCamera; }
public class UIDragScrollView : MonoBehaviour { }
public class UISpriteAnimation : MonoBehaviour { public bool loop = true; }
public class TypewriterEffect : MonoBehaviour { public List<EventDelegate> onFinished = new List<EventDelegate>(); }

public class UIToggle : UIWidgetContainer
{
    public delegate bool Validate(bool choice);
    public static BetterList<UIToggle> list = new BetterList<UIToggle>();
    public static UIToggle current;
    public int group;
    public UIWidget activeSprite;
    public bool invertSpriteState;
    public Animation activeAnimation;
    public Animator animator;
    public UITweener tween;
    public bool startsActive, instantTween, optionCanBeNone;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public Validate validator;
    bool mIsActive = true, mStarted;

    public bool value { get { return mStarted ? mIsActive : startsActive; } set { if (!mStarted) startsActive = value; else if (group == 0 || value || optionCanBeNone || !mIsActive) Set(value, true); } }
    /// <summary>
    /// Returns the component's enabled flag, whereas NGUI checks whether the toggle's collider is
    /// enabled.
    /// </summary>
    public bool isColliderEnabled { get { return enabled; } }
    public static UIToggle GetActiveToggle(int group)
    {
        for (int i = 0; i < list.size; i++) { UIToggle t = list[i]; if (t != null && t.group == group && t.mIsActive) return t; }
        return null;
    }
    void OnEnable() { list.Add(this); }
    void OnDisable() { list.Remove(this); }
    public void Start()
    {
        if (mStarted) return;
        mIsActive = !startsActive;
        mStarted = true;
        Set(startsActive, false);
    }
    void OnClick() { if (enabled && isColliderEnabled && UICamera.currentTouch != null) value = !value; }
    /// <summary>
    /// activeAnimation, animator and instantTween are ignored here, whereas NGUI's toggle also
    /// plays the animation and animator state when its value changes.
    /// </summary>
    public void Set(bool state, bool notify)
    {
        if (validator != null && !validator(state)) return;
        if (!mStarted) { mIsActive = state; startsActive = state; if (activeSprite != null) activeSprite.alpha = SpriteAlpha(state); return; }
        if (mIsActive == state) return;
        if (group != 0 && state)
            for (int i = 0; i < list.size; i++) { UIToggle t = list[i]; if (t != this && t != null && t.group == group) t.Set(false, true); }
        mIsActive = state;
        if (activeSprite != null) activeSprite.alpha = SpriteAlpha(state);
        if (notify && current == null)
        {
            UIToggle before = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = before;
        }
        if (tween != null) tween.Play(state);
    }
    float SpriteAlpha(bool state) { return invertSpriteState ? (state ? 0f : 1f) : (state ? 1f : 0f); }
}

public class UIPopupList : UIWidgetContainer
{
    public enum Position { Auto, Above, Below }
    public enum Selection { OnPress, OnClick }
    public enum OpenOn { ClickOrTap, RightClick, DoubleClick, Manual }
    public delegate void LegacyEvent(string val);
    public static UIPopupList current;
    static UIPopupList mOpen;
    public UIAtlas atlas;
    public UIFont bitmapFont;
    public Font trueTypeFont;
    public int fontSize = 16;
    public FontStyle fontStyle;
    public string backgroundSprite, highlightSprite;
    public Sprite background2DSprite, highlight2DSprite;
    public Position position = Position.Auto;
    public Selection selection = Selection.OnPress;
    public NGUIText.Alignment alignment = NGUIText.Alignment.Left;
    public List<string> items = new List<string>();
    public List<object> itemData = new List<object>();
    public List<Action> itemCallbacks = new List<Action>();
    public Vector2 padding = new Vector2(4f, 4f);
    public Color textColor = Color.white, backgroundColor = Color.white, highlightColor = Color.white;
    public bool isAnimated = true, isLocalized, separatePanel = true, keepValue;
    public UILabel.Modifier textModifier = UILabel.Modifier.None;
    public int overlap;
    public OpenOn openOn = OpenOn.ClickOrTap;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public Vector3 startingPosition;
    public GameObject source;
    string mSelectedItem;

    public UnityEngine.Object ambigiousFont
    {
        get { return trueTypeFont != null ? (UnityEngine.Object)trueTypeFont : bitmapFont; }
        set { if (value is Font) { trueTypeFont = (Font)value; bitmapFont = null; } else if (value is UIFont) { bitmapFont = (UIFont)value; trueTypeFont = null; } }
    }
    public static bool isOpen { get { return mOpen != null; } }
    public string value { get { return mSelectedItem; } set { Set(value, true); } }
    public object data { get { int i = items.IndexOf(mSelectedItem); return i >= 0 && i < itemData.Count ? itemData[i] : null; } }
    public Action callback { get { int i = items.IndexOf(mSelectedItem); return i >= 0 && i < itemCallbacks.Count ? itemCallbacks[i] : null; } }
    /// <summary>
    /// As in UIToggle, this reflects the component's enabled flag rather than a collider, as NGUI
    /// does.
    /// </summary>
    public bool isColliderEnabled { get { return enabled; } }

    public void Set(string value, bool notify)
    {
        if (mSelectedItem == value) return;
        mSelectedItem = value;
        if (value == null || !notify) return;
        UIPopupList before = current;
        current = this;
        EventDelegate.Execute(onChange);
        Action cb = callback;
        if (cb != null) cb();
        current = before;
    }
    public void Clear() { items.Clear(); itemData.Clear(); itemCallbacks.Clear(); }
    public void AddItem(string text) { AddItem(text, null, null); }
    public void AddItem(string text, Action del) { AddItem(text, null, del); }
    public void AddItem(string text, object data, Action del = null) { items.Add(text); itemData.Add(data); itemCallbacks.Add(del); }
    public void RemoveItem(string text) { RemoveAt(items.IndexOf(text)); }
    public void RemoveItemByData(object data) { RemoveAt(itemData.IndexOf(data)); }
    void RemoveAt(int i)
    {
        if (i < 0) return;
        items.RemoveAt(i);
        if (i < itemData.Count) itemData.RemoveAt(i);
        if (i < itemCallbacks.Count) itemCallbacks.RemoveAt(i);
    }
    public void Start()
    {
        if (string.IsNullOrEmpty(mSelectedItem) && items.Count > 0) mSelectedItem = items[0];
        if (!string.IsNullOrEmpty(mSelectedItem)) { string s = mSelectedItem; mSelectedItem = null; value = s; }
    }
    public static void Close() { if (mOpen != null) mOpen.CloseSelf(); }
    public void CloseSelf() { if (mOpen == this) mOpen = null; }
    /// <summary>
    /// Only records this list as open, whereas NGUI's Show builds the drop-down widgets.
    /// </summary>
    public void Show() { if (enabled && gameObject.activeInHierarchy && items.Count > 0) mOpen = this; }
    /// <summary>
    /// Only ClickOrTap opens the list on a click here, whereas NGUI also opens a RightClick list on
    /// a right-button click and a DoubleClick list on a double click; this stub handles neither.
    /// </summary>
    void OnClick() { if (openOn == OpenOn.ClickOrTap) { if (mOpen == this) CloseSelf(); else Show(); } }
}

public class UIInput : UIWidgetContainer
{
    public enum InputType { Standard, AutoCorrect, Password }
    public enum KeyboardType { Default, ASCIICapable, NumbersAndPunctuation, URL, NumberPad, PhonePad, NamePhonePad, EmailAddress }
    public enum Validation { None, Integer, Float, Alphanumeric, Username, Name, Filename }
    public delegate char OnValidate(string text, int charIndex, char addedChar);
    public static UIInput current;
    public UILabel label;
    public int characterLimit;
    public List<EventDelegate> onChange = new List<EventDelegate>(), onSubmit = new List<EventDelegate>();
    string mValue = "";
    public string value
    {
        get { return mValue; }
        set
        {
            string v = value ?? "";
            if (characterLimit > 0 && v.Length > characterLimit) v = v.Substring(0, characterLimit);
            if (v == mValue) return;
            mValue = v;
            if (label != null) label.text = v;
            UIInput before = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = before;
        }
    }
}

public class UIProgressBar : UIWidgetContainer
{
    public delegate void OnDragFinished();
    public static UIProgressBar current;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    float mValue = 1f;
    public float value
    {
        get { return mValue; }
        set
        {
            // The clamped value is only stored and reported, whereas NGUI also moves a foreground
            // or thumb widget and snaps to numberOfSteps, which this stub lacks.
            float v = Mathf.Clamp01(value);
            if (v == mValue) return;
            mValue = v;
            if (current != null) return;
            current = this;
            EventDelegate.Execute(onChange);
            current = null;
        }
    }
}
public class UISlider : UIProgressBar { }
/// <summary>
/// Adds no members, whereas NGUI's scroll bar also has a barSize.
/// </summary>
public class UIScrollBar : UISlider { }

public class UIScrollView : MonoBehaviour
{
    public enum Movement { Horizontal, Vertical, Unrestricted, Custom }
    public enum DragEffect { None, Momentum, MomentumAndSpring }
    public delegate void OnDragNotification();
    public Movement movement = Movement.Horizontal;
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
    public UIPanel panel { get { return GetComponent<UIPanel>(); } }
    /// <summary>
    /// Custom movement enables both axes here, whereas NGUI allows an axis under Custom only when
    /// the matching customMovement component is nonzero.
    /// </summary>
    bool canMoveX { get { return movement != Movement.Vertical; } }
    bool canMoveY { get { return movement != Movement.Horizontal; } }

    /// <summary>
    /// Empty here, whereas NGUI marks its cached bounds for recalculation; this stub keeps no cache
    /// because SetDragAmount recomputes bounds from the child widgets on every call.
    /// </summary>
    public void InvalidateBounds() { }
    public void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        UIPanel p = panel;
        if (p == null) return;
        Vector3 min = new Vector3(float.MaxValue, float.MaxValue, 0f), max = -min;
        foreach (UIWidget w in GetComponentsInChildren<UIWidget>())
            foreach (Vector3 c in w.worldCorners)
            {
                Vector3 l = transform.InverseTransformPoint(c);
                min = new Vector3(Mathf.Min(min.x, l.x), Mathf.Min(min.y, l.y), 0f);
                max = new Vector3(Mathf.Max(max.x, l.x), Mathf.Max(max.y, l.y), 0f);
            }
        if (min.x >= max.x || min.y >= max.y) return;
        Vector4 clip = p.finalClipRegion;
        float hx = clip.z * 0.5f, hy = clip.w * 0.5f;
        float ox = Mathf.Lerp(min.x + hx, max.x - hx, x), oy = Mathf.Lerp(max.y - hy, min.y + hy, y);
        // updateScrollbars only chooses whether the transform moves, whereas NGUI also refreshes
        // the attached scroll bars when it is true; this stub never does.
        if (!updateScrollbars)
        {
            Vector3 pos = transform.localPosition;
            if (canMoveX) pos.x += clip.x - ox;
            if (canMoveY) pos.y += clip.y - oy;
            transform.localPosition = pos;
        }
        if (canMoveX) clip.x = ox;
        if (canMoveY) clip.y = oy;
        Vector4 cr = p.baseClipRegion;
        p.clipOffset = new Vector2(clip.x - cr.x, clip.y - cr.y);
    }
}

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();
    public static SpringPanel current;
    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;
    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
    void Update()
    {
        Vector3 before = transform.localPosition;
        Vector3 after = NGUIMath.SpringLerp(before, target, strength, RealTime.deltaTime);
        bool done = (after - target).sqrMagnitude < 0.01f;
        if (done) { after = target; enabled = false; }
        transform.localPosition = after;
        UIPanel p = GetComponent<UIPanel>();
        if (p != null) p.clipOffset -= new Vector2(after.x - before.x, after.y - before.y);
        if (done && onFinished != null) { current = this; onFinished(); current = null; }
    }
}

public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);
    public SpringPanel.OnFinished onFinished;
}

public class UIWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);
}

public class UIGrid : UIWidgetContainer
{
    public enum Arrangement { Horizontal, Vertical, CellSnap }
    public delegate void OnReposition();
    public OnReposition onReposition;
    public Arrangement arrangement = Arrangement.Horizontal;
    public float cellWidth = 200f, cellHeight = 200f;
    public int maxPerLine;
    public bool hideInactive, repositionNow;
    void Start() { Reposition(); }
    void Update() { if (repositionNow) Reposition(); }
    /// <summary>
    /// Children keep hierarchy order and CellSnap lays out like Horizontal, whereas NGUI's grid can
    /// also sort children, snaps them to cells under CellSnap and offsets the layout by its pivot.
    /// </summary>
    public void Reposition()
    {
        repositionNow = false;
        int i = 0;
        for (int c = 0; c < transform.childCount; c++)
        {
            Transform t = transform.GetChild(c);
            if (hideInactive && !t.gameObject.activeSelf) continue;
            int line = maxPerLine > 0 ? i / maxPerLine : 0, pos = maxPerLine > 0 ? i % maxPerLine : i;
            t.localPosition = arrangement == Arrangement.Vertical
                ? new Vector3(cellWidth * line, -cellHeight * pos, t.localPosition.z)
                : new Vector3(cellWidth * pos, -cellHeight * line, t.localPosition.z);
            i++;
        }
        if (onReposition != null) onReposition();
    }
}

public class UITable : UIWidgetContainer
{
    public delegate void OnReposition();
    public OnReposition onReposition;
    public int columns;
    public Vector2 padding = Vector2.zero;
    public bool hideInactive = true, repositionNow;
    void Start() { Reposition(); }
    void LateUpdate() { if (repositionNow) Reposition(); }
    /// <summary>
    /// Each child's size comes only from its own UIWidget's localSize, so a child without one takes
    /// no space, whereas NGUI's table measures the bounds of all widgets under each child.
    /// </summary>
    public void Reposition()
    {
        repositionNow = false;
        float x = 0f, y = 0f, rowH = 0f;
        int col = 0;
        for (int c = 0; c < transform.childCount; c++)
        {
            Transform t = transform.GetChild(c);
            if (hideInactive && !t.gameObject.activeSelf) continue;
            UIWidget w = t.GetComponent<UIWidget>();
            Vector2 size = w != null ? w.localSize : Vector2.zero;
            t.localPosition = new Vector3(x + padding.x, y - padding.y, t.localPosition.z);
            x += size.x + padding.x * 2f;
            rowH = Mathf.Max(rowH, size.y + padding.y * 2f);
            if (columns > 0 && ++col >= columns) { col = 0; x = 0f; y -= rowH; rowH = 0f; }
        }
        if (onReposition != null) onReposition();
    }
}

public class UITextList : MonoBehaviour
{
    public enum Style { Text, Chat }
    public UILabel textLabel;
    public UIProgressBar scrollBar;
    public Style style;
    public int paragraphHistory = 100;
    readonly List<string> mParagraphs = new List<string>();
    float mScroll;
    public int paragraphCount { get { return mParagraphs.Count; } }
    public bool isValid { get { return textLabel != null; } }
    public float scrollValue { get { return mScroll; } set { mScroll = Mathf.Clamp01(value); if (scrollBar != null) scrollBar.value = mScroll; } }
    public void Clear() { mParagraphs.Clear(); UpdateText(); }
    public void OnScroll(float val) { scrollValue = mScroll - val * 0.1f; }
    public void OnDrag(Vector2 delta) { scrollValue = mScroll + delta.y * 0.01f; }
    public void Add(string text)
    {
        mParagraphs.Add(text);
        while (mParagraphs.Count > Mathf.Max(1, paragraphHistory)) mParagraphs.RemoveAt(0);
        UpdateText();
    }
    /// <summary>
    /// The label always gets every kept paragraph joined by newlines, and scrollValue changes
    /// nothing shown, whereas NGUI's text list wraps the text and shows only the lines at the
    /// scroll position.
    /// </summary>
    void UpdateText() { if (textLabel != null) textLabel.text = string.Join("\n", mParagraphs.ToArray()); }
}

public class UIPlayTween : MonoBehaviour
{
    public GameObject tweenTarget;
    public int tweenGroup;
    public bool includeChildren;
    public void Play(bool forward)
    {
        GameObject go = tweenTarget != null ? tweenTarget : gameObject;
        foreach (UITweener tw in includeChildren ? go.GetComponentsInChildren<UITweener>(true) : go.GetComponents<UITweener>())
            if (tw.tweenGroup == tweenGroup) tw.Play(forward);
    }
}
