// Stand-in for Unity's UnityEngine: AssetBundle in the stand-in's own format, a zip whose entries (in name order) become assets (text, prefab outline, image, shader, wav).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public partial class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundleCreateRequest(AssetBundle b) : base(true) { assetBundle = b; }
        public AssetBundle assetBundle { get; }
    }
    public partial class AssetBundleRequest : AsyncOperation
    {
        internal AssetBundleRequest(Object a, Object[] all) : base(true) { asset = a; allAssets = all; }
        public Object asset { get; }
        public Object[] allAssets { get; }
    }

    public partial class AssetBundle : Object
    {
        readonly List<string> entries = new List<string>();
        readonly Dictionary<string, byte[]> data = new Dictionary<string, byte[]>();
        readonly Dictionary<string, Object> made = new Dictionary<string, Object>();

        public static AssetBundle LoadFromFile(string path) => LoadFromFile(path, 0, 0);
        public static AssetBundle LoadFromFile(string path, uint crc) => LoadFromFile(path, crc, 0);
        /// <summary>
        /// The crc and offset are ignored, so there is no checksum test and the file is read from
        /// its start. Unity rejects a bundle whose CRC does not match and begins reading at the
        /// offset.
        /// </summary>
        public static AssetBundle LoadFromFile(string path, uint crc, ulong offset)
        {
            if (!File.Exists(path)) { Debug.LogError("Unable to open archive file: " + path); return null; }
            var b = Open(File.ReadAllBytes(path), path);
            if (b != null) b.name = Path.GetFileName(path);
            return b;
        }
        /// <summary>
        /// Loads synchronously before the request is returned, unlike Unity, which loads in the
        /// background; the crc overload below also drops its crc.
        /// </summary>
        public static AssetBundleCreateRequest LoadFromFileAsync(string path) => new AssetBundleCreateRequest(LoadFromFile(path));
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc) => new AssetBundleCreateRequest(LoadFromFile(path));
        public static AssetBundle LoadFromMemory(byte[] bytes) => Open(bytes, "memory");
        public static AssetBundle LoadFromMemory(byte[] bytes, uint crc) => Open(bytes, "memory");
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] bytes) => new AssetBundleCreateRequest(LoadFromMemory(bytes));
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] bytes, uint crc) => new AssetBundleCreateRequest(LoadFromMemory(bytes));

        static AssetBundle Open(byte[] bytes, string where)
        {
            // Only zip data is accepted, so a real Unity bundle file fails here with this warning.
            if (bytes == null || bytes.Length < 4 || bytes[0] != 'P' || bytes[1] != 'K') { Debug.LogWarning("Failed to decompress data for the AssetBundle '" + where + "'."); return null; }
            try
            {
                var b = new AssetBundle { name = "" };
                using (var z = new ZipArchive(new MemoryStream(bytes), ZipArchiveMode.Read))
                    foreach (var e in z.Entries.OrderBy(x => x.FullName, StringComparer.OrdinalIgnoreCase))
                    {
                        if (e.FullName.EndsWith("/")) continue;
                        var ms = new MemoryStream(); using (var s = e.Open()) s.CopyTo(ms);
                        b.entries.Add(e.FullName); b.data[e.FullName] = ms.ToArray();
                    }
                return b;
            }
            catch (InvalidDataException) { Debug.LogError("Failed to decompress data for the AssetBundle '" + where + "'."); return null; }
        }

        string Entry(string n)
        {
            if (n == null) return null;
            n = n.Replace('\\', '/');
            foreach (var e in entries) if (string.Equals(e, n, StringComparison.OrdinalIgnoreCase)) return e;
            foreach (var e in entries)
                if (string.Equals(Strip(e), n, StringComparison.OrdinalIgnoreCase) || string.Equals(Path.GetFileName(e), n, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(Path.GetFileNameWithoutExtension(e), n, StringComparison.OrdinalIgnoreCase)) return e;
            foreach (var e in entries) if (e.EndsWith("/" + n, StringComparison.OrdinalIgnoreCase) || Strip(e).EndsWith("/" + n, StringComparison.OrdinalIgnoreCase)) return e;
            return null;
        }
        static string Strip(string e) { var x = Path.GetExtension(e); return x.Length > 0 ? e.Substring(0, e.Length - x.Length) : e; }
        Object Asset(string e)
        {
            if (e == null) return null;
            if (!made.TryGetValue(e, out var o) || !o) made[e] = o = MakeAsset(Path.GetFileName(e), data[e]);
            return o;
        }

        public bool Contains(string name) => Entry(name) != null;
        public Object LoadAsset(string name) => LoadAsset(name, typeof(Object));
        public T LoadAsset<T>(string name) where T : Object => LoadAsset(name, typeof(T)) as T;
        public Object LoadAsset(string name, Type type)
        {
            var e = Entry(name);
            if (e != null) { var a = Asset(e); if (type.IsInstanceOfType(a)) return a; }
            foreach (var x in entries) if (string.Equals(Path.GetFileNameWithoutExtension(x), name, StringComparison.OrdinalIgnoreCase)) { var a = Asset(x); if (type.IsInstanceOfType(a)) return a; }
            return null;
        }
        public Object Load(string name) => LoadAsset(name);
        public Object Load(string name, Type type) => LoadAsset(name, type);
        public AssetBundleRequest LoadAssetAsync(string name) => LoadAssetAsync(name, typeof(Object));
        public AssetBundleRequest LoadAssetAsync<T>(string name) => LoadAssetAsync(name, typeof(T));
        /// <summary>
        /// The asset is loaded at once, not in the background as in Unity.
        /// </summary>
        public AssetBundleRequest LoadAssetAsync(string name, Type type) { var a = LoadAsset(name, type); return new AssetBundleRequest(a, a != null ? new[] { a } : new Object[0]); }
        public AssetBundleRequest LoadAsync(string name, Type type) => LoadAssetAsync(name, type);
        public Object[] LoadAllAssets() => LoadAllAssets(typeof(Object));
        public Object[] LoadAllAssets(Type type) => entries.Select(Asset).Where(type.IsInstanceOfType).ToArray();
        public T[] LoadAllAssets<T>() where T : Object => LoadAllAssets(typeof(T)).Cast<T>().ToArray();
        public Object[] LoadAll() => LoadAllAssets();
        public Object[] LoadAll(Type type) => LoadAllAssets(type);
        public AssetBundleRequest LoadAllAssetsAsync() => LoadAllAssetsAsync(typeof(Object));
        public AssetBundleRequest LoadAllAssetsAsync(Type type) { var all = LoadAllAssets(type); return new AssetBundleRequest(all.FirstOrDefault(), all); }
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (var o in made.Values) if (o) o.OnDestroyed();
            made.Clear(); entries.Clear(); data.Clear();
            OnDestroyed();
        }

        internal static Object MakeAsset(string fileName, byte[] bytes)
        {
            var ext = Path.GetExtension(fileName).ToLowerInvariant();
            var name = Path.GetFileNameWithoutExtension(fileName);
            switch (ext)
            {
                case ".prefab": return Prefab(name, Encoding.UTF8.GetString(bytes));
                case ".png": case ".jpg": case ".jpeg": { var t = new Texture2D(2, 2) { name = name }; t.LoadImage(bytes); return t; }
                case ".shader": return Shader.Loaded(name);
                case ".wav": return AudioClip.FromWav(name, bytes);
                default: return new TextAsset(name, bytes);
            }
        }

        static Type FindType(string n)
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                var t = asm.GetType(n, false) ?? asm.GetType("UnityEngine." + n, false);
                if (t != null && typeof(Component).IsAssignableFrom(t)) return t;
            }
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] ts; try { ts = asm.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { ts = e.Types.Where(x => x != null).ToArray(); }
                foreach (var t in ts) if (t.Name == n && typeof(Component).IsAssignableFrom(t)) return t;
            }
            return null;
        }

        // Outline line: "Root/Child/Leaf: CompA CompB" (or the path then the names, separated by blanks); '#' starts a comment.
        internal static GameObject Prefab(string name, string outline)
        {
            GameObject root = null;
            foreach (var raw in outline.Split('\n'))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string path; string[] comps;
                var colon = line.IndexOf(':');
                if (colon >= 0) { path = line.Substring(0, colon).Trim(); comps = line.Substring(colon + 1).Split(new[] { ' ', ',', '\t' }, StringSplitOptions.RemoveEmptyEntries); }
                else { var p = line.Split(new[] { ' ', ',', '\t' }, StringSplitOptions.RemoveEmptyEntries); path = p[0]; comps = p.Skip(1).ToArray(); }
                var parts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                if (root == null) root = GameObject.CreateAsset(parts.Length > 0 ? parts[0] : name, null);
                int start = parts.Length > 0 && parts[0] == root.name ? 1 : 0;
                var cur = root.transform;
                for (int i = start; i < parts.Length; i++) cur = cur.Find(parts[i]) ?? GameObject.CreateAsset(parts[i], cur).transform;
                foreach (var c in comps)
                {
                    var t = FindType(c);
                    if (t == null) Debug.LogWarning("Prefab " + name + ": no component type " + c);
                    else if (t != typeof(Transform)) cur.gameObject.AddComponent(t);
                }
            }
            return root ?? GameObject.CreateAsset(name, null);
        }
    }
}
