// Stand-in for Unity's UnityEngine: Camera, Shader, Material, Texture, Mesh, renderers, fonts, sprites, lights and render settings (state only, nothing is drawn).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
    public enum TextureWrapMode { Repeat, Clamp, Mirror, MirrorOnce }
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12, RGBA4444 = 13, BGRA32 = 14, ETC_RGB4 = 34, ETC2_RGBA8 = 47 }
    public enum RenderTextureFormat { ARGB32, Depth, ARGBHalf, Shadowmap, RGB565, ARGB4444, ARGB1555, Default, ARGB2101010, DefaultHDR }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public enum BlendWeights { OneBone = 1, TwoBones = 2, FourBones = 4 }

    public partial class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);
        public static CameraCallback onPreCull, onPreRender, onPostRender;
        public static Camera main
        {
            get { foreach (var c in all()) if (c.go.CompareTag("MainCamera")) return c; return null; }
        }
        /// <summary>
        /// Returns the main camera, unlike Unity, where Camera.current is the camera that is
        /// rendering at that moment and is null outside rendering.
        /// </summary>
        public static Camera current => main;
        static List<Camera> all()
        {
            var r = new List<Camera>();
            foreach (var g in GameObject.All()) if (g.activeInHierarchy) foreach (var c in g.components) if (c is Camera cam && cam.enabled && !cam.destroyed) r.Add(cam);
            return r;
        }
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public int eventMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0);
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public RenderTexture targetTexture { get; set; }
        public float aspect { get { return aspectSet ?? pixelWidth / (float)Math.Max(1, pixelHeight); } set { aspectSet = value; } }
        float? aspectSet;
        float TW => targetTexture != null ? targetTexture.width : Screen.width;
        float TH => targetTexture != null ? targetTexture.height : Screen.height;
        public Rect pixelRect { get { var r = rect; return new Rect(r.x * TW, r.y * TH, r.width * TW, r.height * TH); } set { rect = new Rect(value.x / TW, value.y / TH, value.width / TW, value.height / TH); } }
        public int pixelWidth => (int)pixelRect.width;
        public int pixelHeight => (int)pixelRect.height;
        float HalfH(float z) => orthographic ? orthographicSize : z * (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            var h = HalfH(v.z);
            var local = new Vector3((v.x * 2 - 1) * h * aspect, (v.y * 2 - 1) * h, v.z);
            return transform.position + transform.rotation * local;
        }
        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            var l = Quaternion.Inverse(transform.rotation) * (p - transform.position);
            var h = HalfH(l.z);
            if (h == 0) return new Vector3(0.5f, 0.5f, l.z);
            return new Vector3(l.x / (h * aspect) / 2 + 0.5f, l.y / h / 2 + 0.5f, l.z);
        }
        public Vector3 ScreenToViewportPoint(Vector3 s) { var r = pixelRect; return new Vector3((s.x - r.x) / r.width, (s.y - r.y) / r.height, s.z); }
        public Vector3 ViewportToScreenPoint(Vector3 v) { var r = pixelRect; return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z); }
        public Vector3 ScreenToWorldPoint(Vector3 s) => ViewportToWorldPoint(ScreenToViewportPoint(s));
        public Vector3 WorldToScreenPoint(Vector3 p) => ViewportToScreenPoint(WorldToViewportPoint(p));
    }

    public partial class Shader : Object
    {
        static readonly Dictionary<string, Shader> byName = new Dictionary<string, Shader>();
        internal Shader(string name) { this.name = name; }
        public static Shader Find(string name)
        {
            if (name == null) return null;
            // Any name that is missing from the cache, or whose cached shader has been destroyed,
            // gets a new Shader under that name, so this stub never gives null for a non-null
            // name, unlike Unity, which returns null when no shader of that name exists.
            lock (byName) { if (!byName.TryGetValue(name, out var s) || !s) byName[name] = s = new Shader(name); return s; }
        }
        internal static Shader Loaded(string name) => Find(name);
        public int renderQueue { get; set; } = 2000;
        internal static string IdName(int i) { return "#" + i; }
    }

    public partial class Material : Object
    {
        readonly Dictionary<string, object> props = new Dictionary<string, object>();
        Shader sh; int? rq;
        public Material(Shader shader) { sh = shader; name = shader != null ? shader.name : ""; }
        public Material(Material source) { CopyFrom(source); name = source.name; }
        public Material(string contents) { sh = Shader.Find(contents); }
        void CopyFrom(Material m) { sh = m.sh; rq = m.rq; props.Clear(); foreach (var kv in m.props) props[kv.Key] = kv.Value; }
        public Shader shader { get { return sh; } set { sh = value; } }
        public int renderQueue { get { return rq ?? (sh != null ? sh.renderQueue : 2000); } set { rq = value; } }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        T Get<T>(string n, T d) => props.TryGetValue(n, out var v) && v is T t ? t : d;
        public bool HasProperty(string n) => props.ContainsKey(n);
        public bool HasProperty(int id) => HasProperty(Shader.IdName(id));
        public void SetFloat(string n, float v) => props[n] = v;
        public void SetFloat(int id, float v) => SetFloat(Shader.IdName(id), v);
        public float GetFloat(string n) => Get(n, 0f);
        public float GetFloat(int id) => GetFloat(Shader.IdName(id));
        public void SetInt(string n, int v) => props[n] = (float)v;
        public int GetInt(string n) => (int)GetFloat(n);
        public void SetVector(string n, Vector4 v) => props[n] = v;
        public void SetVector(int id, Vector4 v) => SetVector(Shader.IdName(id), v);
        public Vector4 GetVector(string n) => props.TryGetValue(n, out var v) ? (v is Color c ? (Vector4)c : v is Vector4 x ? x : Vector4.zero) : Vector4.zero;
        public Vector4 GetVector(int id) => GetVector(Shader.IdName(id));
        public void SetColor(string n, Color v) => props[n] = v;
        public void SetColor(int id, Color v) => SetColor(Shader.IdName(id), v);
        public Color GetColor(string n) => props.TryGetValue(n, out var v) ? (v is Vector4 x ? (Color)x : v is Color c ? c : Color.white) : Color.white;
        public Color GetColor(int id) => GetColor(Shader.IdName(id));
        public void SetTexture(string n, Texture t) => props[n] = t;
        public void SetTexture(int id, Texture t) => SetTexture(Shader.IdName(id), t);
        public Texture GetTexture(string n) => Get<Texture>(n, null);
        public Texture GetTexture(int id) => GetTexture(Shader.IdName(id));
    }

    public partial class Texture : Object
    {
        internal int w, h;
        public virtual int width { get { return w; } set { w = value; } }
        public virtual int height { get { return h; } set { h = value; } }
        public TextureWrapMode wrapMode { get; set; }
    }

    public partial class Texture2D : Texture
    {
        Color[] pixels;
        public TextureFormat format { get; private set; } = TextureFormat.RGBA32;
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, false) { }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) { w = width; h = height; this.format = format; name = ""; }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap, bool linear) : this(width, height, format, mipmap) { }
        static Texture2D white;
        public static Texture2D whiteTexture => white ?? (white = Filled(Color.white));
        static Texture2D Filled(Color c) { var t = new Texture2D(4, 4); var p = new Color[16]; for (int i = 0; i < 16; i++) p[i] = c; t.SetPixels(p); return t; }
        Color[] Px { get { if (pixels == null || pixels.Length != w * h) pixels = new Color[w * h]; return pixels; } }
        public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < w && y < h) Px[y * w + x] = c; }
        public void SetPixels(Color[] c) { Array.Copy(c, Px, Math.Min(c.Length, Px.Length)); }
        public void SetPixels(int x, int y, int bw, int bh, Color[] c) { for (int j = 0; j < bh; j++) for (int i = 0; i < bw; i++) SetPixel(x + i, y + j, c[j * bw + i]); }
        public bool Resize(int width, int height) { w = width; h = height; pixels = null; return true; }
        public bool Resize(int width, int height, TextureFormat f, bool mip) { format = f; return Resize(width, height); }
        public bool LoadImage(byte[] data) => LoadImage(data, false);
        /// <summary>
        /// Only the width and height are read, from the PNG IHDR fields at offsets 16 and 20 or
        /// from the first JPEG SOF0 to SOF3 marker, and Resize then clears the pixel buffer;
        /// markNonReadable is ignored. Unity, by contrast, decodes the image data into the texture.
        /// </summary>
        public bool LoadImage(byte[] data, bool markNonReadable)
        {
            if (data == null || data.Length < 24) return false;
            if (data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
            { Resize(BE(data, 16), BE(data, 20)); return true; }
            if (data[0] == 0xFF && data[1] == 0xD8)
            {
                for (int i = 2; i + 9 < data.Length;)
                {
                    if (data[i] != 0xFF) { i++; continue; }
                    int m = data[i + 1], len = data[i + 2] << 8 | data[i + 3];
                    if (m >= 0xC0 && m <= 0xC3) { Resize(data[i + 7] << 8 | data[i + 8], data[i + 5] << 8 | data[i + 6]); return true; }
                    i += 2 + len;
                }
                return true;
            }
            return false;
        }
        static int BE(byte[] d, int o) => d[o] << 24 | d[o + 1] << 16 | d[o + 2] << 8 | d[o + 3];
        /// <summary>
        /// The body is empty, so format and pixels stay as they are, unlike Unity, which compresses
        /// the texture to a DXT or ETC format.
        /// </summary>
        public void Compress(bool highQuality) { }
    }

    public partial class RenderTexture : Texture
    {
        public static RenderTexture active { get; set; }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) { w = width; h = height; this.depth = depth; this.format = format; }
        public bool Create() { return true; }
    }

    public partial class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; } = 100;
        /// <summary>
        /// The box is always centred at the origin whatever the pivot, unlike Unity, where the
        /// centre of a sprite's bounds moves with its pivot.
        /// </summary>
        public Bounds bounds => new Bounds(Vector3.zero, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0));
        public static Sprite Create(Texture2D t, Rect r, Vector2 pivot) => Create(t, r, pivot, 100);
        public static Sprite Create(Texture2D t, Rect r, Vector2 pivot, float ppu) => new Sprite { texture = t, rect = r, pivot = pivot, pixelsPerUnit = ppu, name = t != null ? t.name : "" };
    }

    public partial class Font : Object
    {
        public Font() { }
        public Material material { get; set; }
        public int fontSize { get; set; } = 16;
    }

    public partial class Mesh : Object
    {
        Vector3[] v = new Vector3[0]; Vector2[] uv0 = new Vector2[0];
        List<int[]> subs = new List<int[]> { new int[0] };
        public Mesh() { name = ""; }
        public Vector3[] vertices { get { return (Vector3[])v.Clone(); } set { v = (Vector3[])(value ?? new Vector3[0]).Clone(); } }
        public Vector2[] uv { get { return (Vector2[])uv0.Clone(); } set { uv0 = (Vector2[])(value ?? new Vector2[0]).Clone(); } }
        public int[] triangles { get { var l = new List<int>(); foreach (var s in subs) l.AddRange(s); return l.ToArray(); } set { subs = new List<int[]> { (int[])(value ?? new int[0]).Clone() }; } }
        public int subMeshCount { get { return subs.Count; } set { while (subs.Count < value) subs.Add(new int[0]); if (subs.Count > value) subs.RemoveRange(value, subs.Count - value); } }
        public Bounds bounds { get; set; }
        public void SetTriangles(int[] t, int sub) { subMeshCount = Math.Max(subMeshCount, sub + 1); subs[sub] = (int[])t.Clone(); }
        public void SetTriangles(int[] t, int sub, bool calcBounds) { SetTriangles(t, sub); if (calcBounds) RecalculateBounds(); }
        public void SetTriangles(List<int> t, int sub) => SetTriangles(t.ToArray(), sub);
        public void SetTriangles(List<int> t, int sub, bool calcBounds) => SetTriangles(t.ToArray(), sub, calcBounds);
        public void Clear() => Clear(true);
        public void Clear(bool keepLayout) { v = new Vector3[0]; uv0 = new Vector2[0]; subs = new List<int[]> { new int[0] }; bounds = new Bounds(); }
        public void RecalculateBounds()
        {
            if (v.Length == 0) { bounds = new Bounds(); return; }
            Vector3 mn = v[0], mx = v[0]; foreach (var p in v) { mn = Vector3.Min(mn, p); mx = Vector3.Max(mx, p); }
            var b = new Bounds(); b.SetMinMax(mn, mx); bounds = b;
        }
    }

    public partial class MeshFilter : Component
    {
        Mesh shared; bool instanced;
        public Mesh mesh
        {
            get { if (shared != null && !instanced) { shared = Instantiate(shared); instanced = true; } else if (shared == null) { shared = new Mesh(); instanced = true; } return shared; }
            set { shared = value; instanced = true; }
        }
    }

    public partial class Renderer : Component
    {
        Material[] mats = new Material[0]; bool instanced;
        public bool enabled { get; set; } = true;
        public Material sharedMaterial { get { return mats.Length > 0 ? mats[0] : null; } set { sharedMaterials = new[] { value }; } }
        public Material[] sharedMaterials { get { return (Material[])mats.Clone(); } set { var m = (Material[])(value ?? new Material[0]).Clone(); instanced &= m.Length == mats.Length && Array.TrueForAll(m, x => Array.IndexOf(mats, x) >= 0); mats = m; } }
        public Material material { get { var m = materials; return m.Length > 0 ? m[0] : null; } set { materials = new[] { value }; } }
        public Material[] materials
        {
            get
            {
                if (!instanced) { for (int i = 0; i < mats.Length; i++) if (mats[i] != null) { var c = new Material(mats[i]); c.name = mats[i].name + " (Instance)"; mats[i] = c; } instanced = true; }
                return (Material[])mats.Clone();
            }
            set { mats = (Material[])(value ?? new Material[0]).Clone(); instanced = true; }
        }
        /// <summary>
        /// This checks only enabled and activeInHierarchy, unlike Unity, where isVisible is true
        /// only while some camera actually sees the renderer.
        /// </summary>
        public bool isVisible => enabled && gameObject.activeInHierarchy;
        /// <summary>
        /// This is a zero-size box at the transform position, unlike Unity, which gives the
        /// world-space bounds of the geometry drawn.
        /// </summary>
        public Bounds bounds => new Bounds(transform.position, Vector3.zero);
    }
    public partial class MeshRenderer : Renderer { public Mesh additionalVertexStreams { get; set; } }
    public partial class SkinnedMeshRenderer : Renderer
    {
    }
    public partial class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }
    public partial class LineRenderer : Renderer
    {
        Vector3[] pts = new Vector3[0];
        public void SetPosition(int i, Vector3 p) => pts[i] = p;
        public Vector3 GetPosition(int i) => pts[i];
        public bool loop { get; set; }
    }

    public partial class Projector : Behaviour
    {
        public Material material { get; set; }
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 10;
        public float nearClipPlane { get; set; } = 0.1f;
        public float farClipPlane { get; set; } = 100;
        public float fieldOfView { get; set; } = 60;
    }

    public partial class Light : Behaviour
    {
        public Color color { get; set; } = Color.white;
        public float range { get; set; } = 10;
        public int cullingMask { get; set; } = -1;
    }

    public sealed partial class QualitySettings : Object
    {
        public static string[] names => new[] { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
    }

    public sealed partial class RenderSettings : Object
    {
    }
}
