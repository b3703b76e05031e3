// Stand-in for NGUI's rect/widget/panel layer: UIRect, UIWidget, sprites, labels, UIPanel, UIDrawCall, UIRoot and plain holders.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIWidgetContainer : MonoBehaviour { }
public class UIAtlas : MonoBehaviour { }
public class UIFont : MonoBehaviour { }
public class UIViewport : MonoBehaviour { }

public class UIAnchor : MonoBehaviour
{
    public enum Side { BottomLeft, Left, TopLeft, Top, TopRight, Right, BottomRight, Bottom, Center }
    public Side side = Side.Center;
}

public abstract class UIRect : MonoBehaviour
{
    public abstract float alpha { get; set; }
    /// <summary>
    /// Always false in this stub, whereas NGUI's UIRect reports true when any of its anchor targets
    /// is set.
    /// </summary>
    public virtual bool isAnchored { get { return false; } }
    public UIRoot root { get { return NGUITools.FindInParents<UIRoot>(gameObject); } }
    public virtual void ParentHasChanged() { }
}

public class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }
    public delegate void OnDimensionsChanged();
    public delegate void OnPostFillCallback(UIWidget widget, int bufferOffset, List<Vector3> verts, List<Vector2> uvs, List<Color> cols);
    public delegate bool HitCheck(Vector3 worldPos);

    public OnDimensionsChanged onChange;
    public UIPanel panel;
    public UIDrawCall drawCall;
    Color mColor = Color.white;
    Pivot mPivot = Pivot.Center;
    int mWidth = 100, mHeight = 100, mDepth;

    public Color color { get { return mColor; } set { if (mColor != value) { mColor = value; MarkAsChanged(); } } }
    public override float alpha { get { return mColor.a; } set { Color c = mColor; c.a = value; color = c; } }
    public Pivot pivot { get { return mPivot; } set { mPivot = value; MarkAsChanged(); } }
    /// <summary>
    /// Width and height take any value here, zero and negative included, whereas NGUI's UIWidget
    /// raises a size below its minimum (two pixels by default) to that minimum.
    /// </summary>
    public int width { get { return mWidth; } set { SetSize(value, mHeight); } }
    public int height { get { return mHeight; } set { SetSize(mWidth, value); } }
    public int depth { get { return mDepth; } set { if (mDepth != value) { mDepth = value; MarkAsChanged(); } } }
    public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }
    public Vector3 localCenter { get { Vector3[] c = localCorners; return Vector3.Lerp(c[0], c[2], 0.5f); } }
    public Vector3[] localCorners
    {
        get
        {
            Vector2 o = NGUIMath.GetPivotOffset(mPivot);
            float x0 = -o.x * mWidth, y0 = -o.y * mHeight, x1 = x0 + mWidth, y1 = y0 + mHeight;
            return new[] { new Vector3(x0, y0, 0f), new Vector3(x0, y1, 0f), new Vector3(x1, y1, 0f), new Vector3(x1, y0, 0f) };
        }
    }
    public Vector3[] worldCorners { get { return localCorners.Select(c => transform.TransformPoint(c)).ToArray(); } }

    void SetSize(int w, int h)
    {
        if (w == mWidth && h == mHeight) return;
        mWidth = w; mHeight = h;
        MarkAsChanged();
        if (onChange != null) onChange();
    }
    public virtual void MarkAsChanged() { if (panel != null) panel.SetDirty(); }
    public virtual void MakePixelPerfect()
    {
        Vector3 p = transform.localPosition;
        transform.localPosition = new Vector3(Mathf.Round(p.x), Mathf.Round(p.y), Mathf.Round(p.z));
    }
    internal virtual object drawKey { get { return null; } }
    public override void ParentHasChanged() { if (panel != null) panel.SetDirty(); panel = NGUITools.FindInParents<UIPanel>(gameObject); MarkAsChanged(); }
    protected virtual void OnEnable() { panel = NGUITools.FindInParents<UIPanel>(gameObject); MarkAsChanged(); }
    protected virtual void OnDisable() { MarkAsChanged(); drawCall = null; }
}

public abstract class UIBasicSprite : UIWidget
{
    public enum Type { Simple, Sliced, Tiled, Filled, Advanced }
    public enum FillDirection { Horizontal, Vertical, Radial90, Radial180, Radial360 }
    public enum AdvancedType { Invisible, Sliced, Tiled }
    public enum Flip { Nothing, Horizontally, Vertically, Both }
    public Type type = Type.Simple;
    float mFillAmount = 1f;
    public float fillAmount { get { return mFillAmount; } set { float v = Mathf.Clamp01(value); if (v != mFillAmount) { mFillAmount = v; MarkAsChanged(); } } }
}

public class UISprite : UIBasicSprite
{
    public UIAtlas atlas;
    string mSpriteName;
    public string spriteName { get { return mSpriteName; } set { if (mSpriteName != value) { mSpriteName = value; MarkAsChanged(); } } }
    /// <summary>
    /// A sprite with no atlas still gets a draw call here, grouped with the other atlas-less
    /// sprites, whereas in NGUI such a sprite has no material and stays out of every draw call.
    /// </summary>
    internal override object drawKey { get { return atlas != null ? (object)atlas : typeof(UISprite); } }
}

public class UITexture : UIBasicSprite
{
    Texture mTexture;
    public Material material;
    public Shader shader;
    public Texture mainTexture { get { return mTexture; } set { if (mTexture != value) { mTexture = value; MarkAsChanged(); } } }
    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        if (mTexture != null) { width = mTexture.width; height = mTexture.height; }
    }
    internal override object drawKey { get { return material != null ? material : mTexture != null ? (object)mTexture : typeof(UITexture); } }
}

public class UILabel : UIWidget
{
    public enum Modifier { None, ToUppercase, ToLowercase, Custom }
    public delegate string ModifierFunc(string s);
    string mText = "";
    public int fontSize = 16;
    public string text { get { return mText; } set { string v = value ?? ""; if (mText != v) { mText = v; MarkAsChanged(); } } }
    /// <summary>
    /// All labels share one key, so neighbouring labels fall into one draw call whatever their
    /// font, whereas NGUI separates them by font material.
    /// </summary>
    internal override object drawKey { get { return typeof(UILabel); } }
}

public class UIDrawCall
{
    public enum Clipping { None = 0, TextureMask = 1, SoftClip = 3, ConstrainButDontClip = 4 }
    public delegate void OnRenderCallback(Material mat);
    public delegate void OnCreateDrawCall(UIDrawCall dc, MeshFilter filter, MeshRenderer ren);
    public UIPanel panel;
    public int renderQueue;
    public List<UIWidget> widgets = new List<UIWidget>();
}

public class UIPanel : UIRect
{
    public enum RenderQueue { Automatic, StartAt, Explicit }
    public delegate void OnGeometryUpdated();
    public delegate void OnClippingMoved(UIPanel panel);
    public delegate Material OnCreateMaterial(UIWidget widget, Material mat);

    public static List<UIPanel> list = new List<UIPanel>();
    public OnGeometryUpdated onGeometryUpdated;
    public OnClippingMoved onClipMove;
    public List<UIDrawCall> drawCalls = new List<UIDrawCall>();
    public List<UIWidget> widgets = new List<UIWidget>();
    public bool widgetsAreStatic;
    public RenderQueue renderQueue = RenderQueue.Automatic;
    public int startingRenderQueue = 3000;
    public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
    float mAlpha = 1f;
    int mDepth;
    Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
    Vector2 mClipOffset;
    bool mDirty = true;
    static int mUpdateFrame = -1;

    public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
    public int depth { get { return mDepth; } set { mDepth = value; mDirty = true; } }
    public Vector4 baseClipRegion
    {
        get { return mClipRange; }
        set { if (mClipRange != value) { mClipRange = value; if (onClipMove != null) onClipMove(this); } }
    }
    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set { if (mClipOffset != value) { mClipOffset = value; if (onClipMove != null) onClipMove(this); } }
    }
    public Vector2 GetViewSize()
    {
        if (clipping != UIDrawCall.Clipping.None) return new Vector2(mClipRange.z, mClipRange.w);
        UIRoot rt = root;
        float adj = rt != null ? rt.pixelSizeAdjustment : 1f;
        return new Vector2(Screen.width * adj, Screen.height * adj);
    }
    public float width { get { return GetViewSize().x; } }
    public float height { get { return GetViewSize().y; } }
    public Vector4 finalClipRegion
    {
        get
        {
            Vector2 s = GetViewSize();
            bool clip = clipping != UIDrawCall.Clipping.None;
            // Without clipping, this stub still adds clipOffset, whereas NGUI's UIPanel gives a
            // centre of (0, 0) in that case.
            return new Vector4((clip ? mClipRange.x : 0f) + mClipOffset.x, (clip ? mClipRange.y : 0f) + mClipOffset.y, s.x, s.y);
        }
    }
    public Vector3[] worldCorners
    {
        get
        {
            Vector4 c = finalClipRegion;
            // The corners always come from the panel's own transform here, whereas an unclipped
            // NGUI panel takes them from its anchor camera.
            float x0 = c.x - c.z * 0.5f, y0 = c.y - c.w * 0.5f, x1 = x0 + c.z, y1 = y0 + c.w;
            Transform t = transform;
            return new[] { t.TransformPoint(new Vector3(x0, y0, 0f)), t.TransformPoint(new Vector3(x0, y1, 0f)), t.TransformPoint(new Vector3(x1, y1, 0f)), t.TransformPoint(new Vector3(x1, y0, 0f)) };
        }
    }
    public void SetDirty() { mDirty = true; }

    void OnEnable() { if (!list.Contains(this)) list.Add(this); }
    void OnDisable()
    {
        list.Remove(this);
        foreach (UIWidget w in widgets) if (w != null && w.drawCall != null && w.drawCall.panel == this) w.drawCall = null;
        drawCalls.Clear();
        widgets.Clear();
    }
    void LateUpdate()
    {
        if (mUpdateFrame == Time.frameCount) return;
        mUpdateFrame = Time.frameCount;
        UpdateAll();
    }

    static void UpdateAll()
    {
        list.RemoveAll(p => p == null);
        int rq = 3000;
        foreach (UIPanel p in list.OrderBy(p => p.mDepth).ToList())
        {
            if (p.renderQueue == RenderQueue.Automatic) p.startingRenderQueue = rq;
            p.Rebuild();
            int n = p.drawCalls.Count;
            if (p.renderQueue == RenderQueue.Automatic) rq += n;
            else if (n > 0) rq = Mathf.Max(rq, p.startingRenderQueue + (p.renderQueue == RenderQueue.StartAt ? n : 1));
        }
    }

    void Rebuild()
    {
        widgets = GetComponentsInChildren<UIWidget>().Where(w => w.enabled && NGUITools.FindInParents<UIPanel>(w.gameObject) == this)
            .OrderBy(w => w.depth).ToList();
        drawCalls.Clear();
        object key = null;
        UIDrawCall dc = null;
        foreach (UIWidget w in widgets)
        {
            w.panel = this;
            object k = w.drawKey;
            if (k == null) { w.drawCall = null; continue; }
            if (dc == null || !k.Equals(key))
            {
                dc = new UIDrawCall { panel = this, renderQueue = startingRenderQueue + (renderQueue == RenderQueue.Explicit ? 0 : drawCalls.Count) };
                drawCalls.Add(dc);
                key = k;
            }
            dc.widgets.Add(w);
            w.drawCall = dc;
        }
        if (mDirty) { mDirty = false; if (onGeometryUpdated != null) onGeometryUpdated(); }
    }
}

public class UIRoot : MonoBehaviour
{
    public enum Scaling { Flexible, Constrained, ConstrainedOnMobiles }
    public enum Constraint { Fit, Fill, FitWidth, FitHeight }
    public static List<UIRoot> list = new List<UIRoot>();
    public Scaling scalingStyle = Scaling.Flexible;
    public int manualWidth = 1280, manualHeight = 720, minimumHeight = 320, maximumHeight = 1536;
    public bool fitWidth, fitHeight = true;

    public Constraint constraint { get { return fitWidth ? (fitHeight ? Constraint.Fit : Constraint.FitWidth) : (fitHeight ? Constraint.FitHeight : Constraint.Fill); } }
    public Scaling activeScaling
    {
        get
        {
            if (scalingStyle != Scaling.ConstrainedOnMobiles) return scalingStyle;
            RuntimePlatform p = Application.platform;
            return p == RuntimePlatform.Android || p == RuntimePlatform.IPhonePlayer ? Scaling.Constrained : Scaling.Flexible;
        }
    }
    public int activeHeight
    {
        get
        {
            if (activeScaling == Scaling.Flexible) return Mathf.Clamp(Mathf.Max(2, Screen.height), minimumHeight, maximumHeight);
            float aspect = Screen.width / (float)Mathf.Max(2, Screen.height), initial = manualWidth / (float)manualHeight;
            int byWidth = Mathf.RoundToInt(manualWidth / aspect);
            switch (constraint)
            {
                case Constraint.FitWidth: return byWidth;
                case Constraint.Fit: return initial > aspect ? byWidth : manualHeight;
                case Constraint.Fill: return initial < aspect ? byWidth : manualHeight;
                default: return manualHeight;
            }
        }
    }
    public float pixelSizeAdjustment { get { return GetPixelSizeAdjustment(Screen.height); } }
    public float GetPixelSizeAdjustment(int height)
    {
        height = Mathf.Max(2, height);
        if (activeScaling == Scaling.Constrained) return activeHeight / (float)height;
        if (height < minimumHeight) return minimumHeight / (float)height;
        if (height > maximumHeight) return maximumHeight / (float)height;
        return 1f;
    }
    public static float GetPixelSizeAdjustment(GameObject go)
    {
        UIRoot r = NGUITools.FindInParents<UIRoot>(go);
        return r != null ? r.pixelSizeAdjustment : 1f;
    }
    void OnEnable() { list.Add(this); }
    void OnDisable() { list.Remove(this); }
    void Start() { UpdateScale(); }
    void Update() { UpdateScale(); }
    void UpdateScale()
    {
        float s = 2f / activeHeight;
        transform.localScale = new Vector3(s, s, s);
    }
}
