// Stand-in for Unity's UnityEngine: Camera, Shader, Material, Texture, Mesh, renderers, fonts, sprites, lights and render settings (state only, nothing is drawn).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
    public enum FilterMode { Point, Bilinear, Trilinear }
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
        public static Camera current => main;
        static List<Camera> all()
        {
            var r = new List<Camera>();
            foreach (var g in GameObject.All()) if (g.activeInHierarchy) foreach (var c in g.components) if (c is Camera cam && cam.enabled && !cam.destroyed) r.Add(cam);
            return r;
        }
        public static Camera[] allCameras => all().ToArray();
        public static int allCamerasCount => all().Count;
        public static int GetAllCameras(Camera[] cams) { var a = all(); int n = Math.Min(a.Count, cams.Length); a.CopyTo(0, cams, 0, n); return n; }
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
        public bool useOcclusionCulling { get; set; } = true;
        public bool allowHDR { get; set; }
        public bool hdr { get; set; }
        public float aspect { get { return aspectSet ?? pixelWidth / (float)Math.Max(1, pixelHeight); } set { aspectSet = value; } }
        float? aspectSet;
        public void ResetAspect() { aspectSet = null; }
        float TW => targetTexture != null ? targetTexture.width : Screen.width;
        float TH => targetTexture != null ? targetTexture.height : Screen.height;
        public Rect pixelRect { get { var r = rect; return new Rect(r.x * TW, r.y * TH, r.width * TW, r.height * TH); } set { rect = new Rect(value.x / TW, value.y / TH, value.width / TW, value.height / TH); } }
        public int pixelWidth => (int)pixelRect.width;
        public int pixelHeight => (int)pixelRect.height;
        public Matrix4x4 worldToCameraMatrix => Matrix4x4.Scale(new Vector3(1, 1, -1)) * cameraToWorldMatrix.inverse;
        public Matrix4x4 cameraToWorldMatrix => Matrix4x4.TRS(transform.position, transform.rotation, new Vector3(1, 1, -1));
        public Matrix4x4 projectionMatrix { get; set; } = Matrix4x4.identity;
        public void Render() { }
        public void RenderWithShader(Shader s, string tag) { }
        public void SetReplacementShader(Shader s, string tag) { }
        public void ResetReplacementShader() { }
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
        public Ray ViewportPointToRay(Vector3 v)
        {
            var a = ViewportToWorldPoint(new Vector3(v.x, v.y, nearClipPlane)); var b = ViewportToWorldPoint(new Vector3(v.x, v.y, nearClipPlane + 1));
            return new Ray(a, b - a);
        }
        public Ray ScreenPointToRay(Vector3 s) => ViewportPointToRay(ScreenToViewportPoint(s));
    }

    public partial class Shader : Object
    {
        static readonly Dictionary<string, Shader> byName = new Dictionary<string, Shader>();
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        static readonly List<string> idNames = new List<string>();
        static readonly Dictionary<string, object> globals = new Dictionary<string, object>();
        internal Shader(string name) { this.name = name; }
        public static Shader Find(string name)
        {
            if (name == null) return null;
            lock (byName) { if (!byName.TryGetValue(name, out var s) || !s) byName[name] = s = new Shader(name); return s; }
        }
        internal static Shader Loaded(string name) => Find(name);
        public int renderQueue { get; set; } = 2000;
        public bool isSupported => true;
        public int maximumLOD { get; set; } = -1;
        public static int globalMaximumLOD { get; set; } = -1;
        public static int PropertyToID(string n) { lock (ids) { if (!ids.TryGetValue(n, out var i)) { ids[n] = i = idNames.Count; idNames.Add(n); } return i; } }
        internal static string IdName(int i) { lock (ids) return i >= 0 && i < idNames.Count ? idNames[i] : "#" + i; }
        public static void SetGlobalFloat(string n, float v) { globals[n] = v; }
        public static void SetGlobalVector(string n, Vector4 v) { globals[n] = v; }
        public static void SetGlobalColor(string n, Color v) { globals[n] = v; }
        public static void SetGlobalTexture(string n, Texture v) { globals[n] = v; }
        public static float GetGlobalFloat(string n) => globals.TryGetValue(n, out var v) && v is float f ? f : 0;
        public static void EnableKeyword(string k) { }
        public static void DisableKeyword(string k) { }
        public static void WarmupAllShaders() { }
    }

    public partial class Material : Object
    {
        readonly Dictionary<string, object> props = new Dictionary<string, object>();
        readonly HashSet<string> keywords = new HashSet<string>();
        Shader sh; int? rq;
        public Material(Shader shader) { sh = shader; name = shader != null ? shader.name : ""; }
        public Material(Material source) { CopyFrom(source); name = source.name; }
        public Material(string contents) { sh = Shader.Find(contents); }
        void CopyFrom(Material m) { sh = m.sh; rq = m.rq; props.Clear(); foreach (var kv in m.props) props[kv.Key] = kv.Value; keywords.Clear(); keywords.UnionWith(m.keywords); }
        public void CopyPropertiesFromMaterial(Material m) { var s = sh; CopyFrom(m); sh = s; }
        public Shader shader { get { return sh; } set { sh = value; } }
        public int renderQueue { get { return rq ?? (sh != null ? sh.renderQueue : 2000); } set { rq = value; } }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }
        public string[] shaderKeywords { get { return new List<string>(keywords).ToArray(); } set { keywords.Clear(); if (value != null) keywords.UnionWith(value); } }
        public int passCount => 1;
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
        public void SetTextureOffset(string n, Vector2 v) => props[n + "_ST.offset"] = v;
        public Vector2 GetTextureOffset(string n) => Get(n + "_ST.offset", Vector2.zero);
        public void SetTextureScale(string n, Vector2 v) => props[n + "_ST.scale"] = v;
        public Vector2 GetTextureScale(string n) => Get(n + "_ST.scale", Vector2.one);
        public void SetMatrix(string n, Matrix4x4 m) => props[n] = m;
        public void SetFloatArray(string n, float[] v) => props[n] = v;
        public void EnableKeyword(string k) => keywords.Add(k);
        public void DisableKeyword(string k) => keywords.Remove(k);
        public bool IsKeywordEnabled(string k) => keywords.Contains(k);
        public bool SetPass(int pass) => true;
        public string GetTag(string tag, bool searchFallbacks) => "";
        public void SetOverrideTag(string tag, string value) { }
    }

    public partial class Texture : Object
    {
        internal int w, h;
        public virtual int width { get { return w; } set { w = value; } }
        public virtual int height { get { return h; } set { h = value; } }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
        public int anisoLevel { get; set; } = 1;
        public float mipMapBias { get; set; }
        public Vector2 texelSize => new Vector2(1f / Math.Max(1, w), 1f / Math.Max(1, h));
        public static int masterTextureLimit { get; set; }
        public IntPtr GetNativeTexturePtr() => IntPtr.Zero;
    }

    public partial class Texture2D : Texture
    {
        Color[] pixels;
        public TextureFormat format { get; private set; } = TextureFormat.RGBA32;
        public int mipmapCount => 1;
        public bool alphaIsTransparency { get; set; }
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, false) { }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) { w = width; h = height; this.format = format; name = ""; }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap, bool linear) : this(width, height, format, mipmap) { }
        static Texture2D white, black;
        public static Texture2D whiteTexture => white ?? (white = Filled(Color.white));
        public static Texture2D blackTexture => black ?? (black = Filled(Color.black));
        static Texture2D Filled(Color c) { var t = new Texture2D(4, 4); var p = new Color[16]; for (int i = 0; i < 16; i++) p[i] = c; t.SetPixels(p); return t; }
        Color[] Px { get { if (pixels == null || pixels.Length != w * h) pixels = new Color[w * h]; return pixels; } }
        public Color GetPixel(int x, int y) => w * h == 0 ? Color.clear : Px[Mathf.Clamp(y, 0, h - 1) * w + Mathf.Clamp(x, 0, w - 1)];
        public Color GetPixelBilinear(float u, float v) => GetPixel((int)(u * w), (int)(v * h));
        public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < w && y < h) Px[y * w + x] = c; }
        public Color[] GetPixels() => (Color[])Px.Clone();
        public Color[] GetPixels(int x, int y, int bw, int bh) { var r = new Color[bw * bh]; for (int j = 0; j < bh; j++) for (int i = 0; i < bw; i++) r[j * bw + i] = GetPixel(x + i, y + j); return r; }
        public void SetPixels(Color[] c) { Array.Copy(c, Px, Math.Min(c.Length, Px.Length)); }
        public void SetPixels(int x, int y, int bw, int bh, Color[] c) { for (int j = 0; j < bh; j++) for (int i = 0; i < bw; i++) SetPixel(x + i, y + j, c[j * bw + i]); }
        public Color32[] GetPixels32() => Array.ConvertAll(Px, c => (Color32)c);
        public void SetPixels32(Color32[] c) => SetPixels(Array.ConvertAll(c, x => (Color)x));
        public void Apply() { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable = false) { }
        public bool Resize(int width, int height) { w = width; h = height; pixels = null; return true; }
        public bool Resize(int width, int height, TextureFormat f, bool mip) { format = f; return Resize(width, height); }
        public void ReadPixels(Rect r, int x, int y) { }
        public void ReadPixels(Rect r, int x, int y, bool mip) { }
        public bool LoadImage(byte[] data) => LoadImage(data, false);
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
        public void LoadRawTextureData(byte[] data) { }
        public byte[] GetRawTextureData() => new byte[w * h * 4];
        public byte[] EncodeToPNG() => new byte[0];
        public void Compress(bool highQuality) { }
    }

    public partial class RenderTexture : Texture
    {
        public static RenderTexture active { get; set; }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public int antiAliasing { get; set; } = 1;
        bool created;
        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) { w = width; h = height; this.depth = depth; this.format = format; }
        public bool Create() { created = true; return true; }
        public void Release() { created = false; }
        public bool IsCreated() => created;
        public void DiscardContents() { }
        public static RenderTexture GetTemporary(int w, int h, int depth = 0, RenderTextureFormat f = RenderTextureFormat.Default) => new RenderTexture(w, h, depth, f);
        public static void ReleaseTemporary(RenderTexture t) { }
    }

    public partial class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Rect textureRect => rect;
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; } = 100;
        public Vector4 border { get; private set; }
        public Bounds bounds => new Bounds(Vector3.zero, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0));
        public static Sprite Create(Texture2D t, Rect r, Vector2 pivot) => Create(t, r, pivot, 100);
        public static Sprite Create(Texture2D t, Rect r, Vector2 pivot, float ppu) => new Sprite { texture = t, rect = r, pivot = pivot, pixelsPerUnit = ppu, name = t != null ? t.name : "" };
    }

    public partial class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
        public Material material { get; set; }
        public bool dynamic => true;
        public int fontSize { get; set; } = 16;
        public int ascent => fontSize;
        public int lineHeight => fontSize + fontSize / 4;
        public string[] fontNames { get; set; } = new string[0];
        public static Font CreateDynamicFontFromOSFont(string name, int size) => new Font(name) { fontSize = size };
        public static string[] GetOSInstalledFontNames() => new[] { "Arial" };
    }

    public partial class Mesh : Object
    {
        Vector3[] v = new Vector3[0], n = new Vector3[0]; Vector2[] uv0 = new Vector2[0], uv1 = new Vector2[0]; Color[] col = new Color[0]; Vector4[] tan = new Vector4[0];
        List<int[]> subs = new List<int[]> { new int[0] };
        public Mesh() { name = ""; }
        public Vector3[] vertices { get { return (Vector3[])v.Clone(); } set { v = (Vector3[])(value ?? new Vector3[0]).Clone(); } }
        public Vector3[] normals { get { return (Vector3[])n.Clone(); } set { n = (Vector3[])(value ?? new Vector3[0]).Clone(); } }
        public Vector4[] tangents { get { return (Vector4[])tan.Clone(); } set { tan = (Vector4[])(value ?? new Vector4[0]).Clone(); } }
        public Vector2[] uv { get { return (Vector2[])uv0.Clone(); } set { uv0 = (Vector2[])(value ?? new Vector2[0]).Clone(); } }
        public Vector2[] uv2 { get { return (Vector2[])uv1.Clone(); } set { uv1 = (Vector2[])(value ?? new Vector2[0]).Clone(); } }
        public Color[] colors { get { return (Color[])col.Clone(); } set { col = (Color[])(value ?? new Color[0]).Clone(); } }
        public Color32[] colors32 { get { return Array.ConvertAll(col, c => (Color32)c); } set { col = Array.ConvertAll(value ?? new Color32[0], c => (Color)c); } }
        public int[] triangles { get { var l = new List<int>(); foreach (var s in subs) l.AddRange(s); return l.ToArray(); } set { subs = new List<int[]> { (int[])(value ?? new int[0]).Clone() }; } }
        public int vertexCount => v.Length;
        public int subMeshCount { get { return subs.Count; } set { while (subs.Count < value) subs.Add(new int[0]); if (subs.Count > value) subs.RemoveRange(value, subs.Count - value); } }
        public Bounds bounds { get; set; }
        public int[] GetTriangles(int sub) => (int[])subs[sub].Clone();
        public int[] GetIndices(int sub) => GetTriangles(sub);
        public void SetTriangles(int[] t, int sub) { subMeshCount = Math.Max(subMeshCount, sub + 1); subs[sub] = (int[])t.Clone(); }
        public void SetTriangles(int[] t, int sub, bool calcBounds) { SetTriangles(t, sub); if (calcBounds) RecalculateBounds(); }
        public void SetTriangles(List<int> t, int sub) => SetTriangles(t.ToArray(), sub);
        public void SetTriangles(List<int> t, int sub, bool calcBounds) => SetTriangles(t.ToArray(), sub, calcBounds);
        public void SetVertices(List<Vector3> l) => v = l.ToArray();
        public void SetNormals(List<Vector3> l) => n = l.ToArray();
        public void SetTangents(List<Vector4> l) => tan = l.ToArray();
        public void SetColors(List<Color> l) => col = l.ToArray();
        public void SetColors(List<Color32> l) => col = l.ConvertAll(c => (Color)c).ToArray();
        public void SetUVs(int ch, List<Vector2> l) { if (ch == 0) uv0 = l.ToArray(); else uv1 = l.ToArray(); }
        public void Clear() => Clear(true);
        public void Clear(bool keepLayout) { v = new Vector3[0]; n = new Vector3[0]; uv0 = new Vector2[0]; uv1 = new Vector2[0]; col = new Color[0]; tan = new Vector4[0]; subs = new List<int[]> { new int[0] }; bounds = new Bounds(); }
        public void RecalculateBounds()
        {
            if (v.Length == 0) { bounds = new Bounds(); return; }
            Vector3 mn = v[0], mx = v[0]; foreach (var p in v) { mn = Vector3.Min(mn, p); mx = Vector3.Max(mx, p); }
            var b = new Bounds(); b.SetMinMax(mn, mx); bounds = b;
        }
        public void RecalculateNormals() { n = new Vector3[v.Length]; for (int i = 0; i < n.Length; i++) n[i] = Vector3.back; }
        public void MarkDynamic() { }
        public void UploadMeshData(bool noLongerReadable) { }
    }

    public partial class MeshFilter : Component
    {
        Mesh shared; bool instanced;
        public Mesh sharedMesh { get { return shared; } set { shared = value; instanced = false; } }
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
        public Material[] sharedMaterials { get { return (Material[])mats.Clone(); } set { mats = (Material[])(value ?? new Material[0]).Clone(); instanced = false; } }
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
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public int sortingLayerID { get; set; }
        public bool isVisible => enabled && gameObject.activeInHierarchy;
        public bool receiveShadows { get; set; } = true;
        public bool castShadows { get; set; }
        public bool useLightProbes { get; set; }
        public int lightmapIndex { get; set; } = -1;
        public Bounds bounds => new Bounds(transform.position, Vector3.zero);
    }
    public partial class MeshRenderer : Renderer { public Mesh additionalVertexStreams { get; set; } }
    public partial class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
        public Transform[] bones { get; set; } = new Transform[0];
        public Transform rootBone { get; set; }
        public bool updateWhenOffscreen { get; set; }
        public Bounds localBounds { get; set; }
        public BlendWeights quality { get; set; } = BlendWeights.FourBones;
        public void BakeMesh(Mesh m) { }
    }
    public partial class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public bool flipX { get; set; }
        public bool flipY { get; set; }
    }
    public partial class LineRenderer : Renderer
    {
        Vector3[] pts = new Vector3[0];
        public int positionCount { get { return pts.Length; } set { Array.Resize(ref pts, value); } }
        public int numPositions { get { return positionCount; } set { positionCount = value; } }
        public void SetVertexCount(int c) => positionCount = c;
        public void SetPosition(int i, Vector3 p) => pts[i] = p;
        public Vector3 GetPosition(int i) => pts[i];
        public void SetPositions(Vector3[] p) => pts = (Vector3[])p.Clone();
        public bool useWorldSpace { get; set; } = true;
        public bool loop { get; set; }
        public float startWidth { get; set; } = 1;
        public float endWidth { get; set; } = 1;
        public float widthMultiplier { get; set; } = 1;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public void SetWidth(float s, float e) { startWidth = s; endWidth = e; }
        public void SetColors(Color s, Color e) { startColor = s; endColor = e; }
    }

    public partial class Projector : Behaviour
    {
        public Material material { get; set; }
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 10;
        public float nearClipPlane { get; set; } = 0.1f;
        public float farClipPlane { get; set; } = 100;
        public float fieldOfView { get; set; } = 60;
        public int ignoreLayers { get; set; }
    }

    public partial class Light : Behaviour
    {
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1;
        public float range { get; set; } = 10;
        public float spotAngle { get; set; } = 30;
        public float shadowStrength { get; set; } = 1;
        public int cullingMask { get; set; } = -1;
    }

    public sealed partial class QualitySettings : Object
    {
        static int level = 2;
        public static string[] names => new[] { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
        public static int GetQualityLevel() => level;
        public static void SetQualityLevel(int i) { level = i; }
        public static void SetQualityLevel(int i, bool applyExpensive) { level = i; }
        public static void IncreaseLevel() { level = Math.Min(level + 1, 5); }
        public static void DecreaseLevel() { level = Math.Max(level - 1, 0); }
        public static int vSyncCount { get; set; } = 1;
        public static int antiAliasing { get; set; }
        public static int pixelLightCount { get; set; } = 1;
        public static float shadowDistance { get; set; } = 40;
        public static int masterTextureLimit { get; set; }
        public static BlendWeights blendWeights { get; set; } = BlendWeights.TwoBones;
        public static float lodBias { get; set; } = 1;
        public static int maximumLODLevel { get; set; }
        public static int particleRaycastBudget { get; set; } = 256;
        public static bool softVegetation { get; set; }
        public static bool realtimeReflectionProbes { get; set; }
    }

    public sealed partial class RenderSettings : Object
    {
        public static bool fog { get; set; }
        public static Color fogColor { get; set; } = Color.gray;
        public static float fogDensity { get; set; } = 0.01f;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300;
        public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f);
        public static float ambientIntensity { get; set; } = 1;
        public static Material skybox { get; set; }
    }
}
