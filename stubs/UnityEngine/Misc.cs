// Stand-in for Unity's UnityEngine: Debug, Application, Screen, SystemInfo, PlayerPrefs, Resources, TextAsset, attributes, events, enums.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public enum LogType { Error, Assert, Warning, Log, Exception }
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17, WSAPlayerX86 = 18, WSAPlayerX64 = 19, WSAPlayerARM = 20, PS4 = 25, XboxOne = 27, tvOS = 31, Switch = 32 }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static partial class Debug
    {
        static readonly object sync = new object();
        [ThreadStatic] static bool inCallback;
        public static void Log(object m) => Write(LogType.Log, m, null);
        /// <summary>
        /// Every overload that takes a context object ignores it. Unity uses the context to
        /// highlight that object in the editor.
        /// </summary>
        public static void Log(object m, Object ctx) => Write(LogType.Log, m, null);
        public static void LogWarning(object m) => Write(LogType.Warning, m, null);
        public static void LogWarning(object m, Object ctx) => Write(LogType.Warning, m, null);
        public static void LogError(object m) => Write(LogType.Error, m, null);
        public static void LogError(object m, Object ctx) => Write(LogType.Error, m, null);
        public static void LogFormat(string f, params object[] a) => Write(LogType.Log, string.Format(f, a), null);
        public static void LogException(Exception e) => Write(LogType.Exception, e.GetType().FullName + ": " + e.Message, e.StackTrace ?? "");
        public static void LogException(Exception e, Object ctx) => LogException(e);
        public static void Assert(bool c) { if (!c) Write(LogType.Assert, "Assertion failed", null); }
        public static void Assert(bool c, object m) { if (!c) Write(LogType.Assert, m, null); }
        /// <summary>
        /// Does nothing here, whereas Unity pauses the editor.
        /// </summary>
        public static void Break() { }

        static void Write(LogType type, object m, string stack)
        {
            var text = m == null ? "Null" : m.ToString();
            stack = stack ?? (type == LogType.Log ? "" : Environment.StackTrace);
            lock (sync) Console.WriteLine("[" + type + "] " + text);
            if (inCallback) return;
            inCallback = true;
            try { Application.Raise(text, stack, type); }
            catch (Exception e) { lock (sync) Console.WriteLine("[Exception] in log callback: " + e.Message); }
            finally { inCallback = false; }
        }
    }

    public static partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);
        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        public static event LowMemoryCallback lowMemory;
        static LogCallback registered;
        public static void RegisterLogCallback(LogCallback h) { registered = h; }
        internal static void Raise(string c, string s, LogType t)
        {
            registered?.Invoke(c, s, t);
            // Both events fire synchronously on whichever thread logged. Unity raises
            // logMessageReceived only for messages logged on the main thread.
            logMessageReceived?.Invoke(c, s, t);
            logMessageReceivedThreaded?.Invoke(c, s, t);
        }

        static string Env(string k) { var v = Environment.GetEnvironmentVariable(k); return string.IsNullOrEmpty(v) ? null : v; }
        public static RuntimePlatform platform
        {
            // Reads the platform from the UNITY_PLATFORM environment variable as an enum name, and
            // falls back to LinuxPlayer rather than the real runtime platform.
            get { var v = Env("UNITY_PLATFORM"); return v != null && Enum.TryParse(v, out RuntimePlatform p) ? p : RuntimePlatform.LinuxPlayer; }
        }
        public static bool isMobilePlatform => platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer;
        public static bool isPlaying => true;
        public static string dataPath => (Env("UNITY_DATA_PATH") ?? Path.Combine(Directory.GetCurrentDirectory(), "Assets")).Replace('\\', '/');
        public static string streamingAssetsPath => (Env("UNITY_STREAMING_ASSETS_PATH") ?? dataPath + "/StreamingAssets").Replace('\\', '/');
        public static string persistentDataPath
        {
            get
            {
                var p = (Env("UNITY_PERSISTENT_DATA_PATH") ?? Path.Combine(Directory.GetCurrentDirectory(), "run/persistent")).Replace('\\', '/');
                Directory.CreateDirectory(p); return p;
            }
        }
        public static string version => Env("UNITY_APP_VERSION") ?? "1.0.0";
        /// <summary>
        /// Always reports a local network connection, whatever the actual connectivity.
        /// </summary>
        public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;
        public static int targetFrameRate { get; set; } = -1;
        /// <summary>
        /// Only logs and sets EngineLoop.quitRequested. Nothing exits here, unlike a Unity player.
        /// </summary>
        public static void Quit() { Debug.Log("Application.Quit"); EngineLoop.quitRequested = true; }
        /// <summary>
        /// Only logs the address; no browser opens.
        /// </summary>
        public static void OpenURL(string url) => Debug.Log("Application.OpenURL: " + url);
        internal static void RaiseLowMemory() => lowMemory?.Invoke();
    }

    public partial struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
        public int refreshRate { get; set; }
        public override string ToString() => width + " x " + height + " @ " + refreshRate + "Hz";
    }

    public static partial class SleepTimeout { public const int NeverSleep = -1, SystemSetting = -2; }

    public static partial class Screen
    {
        /// <summary>
        /// The screen size is fixed at 1280x720 until SetResolution changes it. A requested refresh
        /// rate is dropped, and the rate is always reported as 60.
        /// </summary>
        static int w = 1280, h = 720;
        public static int width { get { return w; } }
        public static int height { get { return h; } }
        public static bool fullScreen { get; set; }
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        public static Resolution currentResolution => new Resolution { width = w, height = h, refreshRate = 60 };
        public static void SetResolution(int width, int height, bool full) { w = width; h = height; fullScreen = full; }
        public static void SetResolution(int width, int height, bool full, int rate) => SetResolution(width, height, full);
    }

    public static partial class SystemInfo
    {
        static string uid;
        public static string deviceUniqueIdentifier
        {
            get
            {
                if (uid != null) return uid;
                var seed = Environment.MachineName;
                try { if (File.Exists("/etc/machine-id")) seed += File.ReadAllText("/etc/machine-id").Trim(); } catch { }
                using (var sha = System.Security.Cryptography.SHA1.Create())
                    return uid = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(seed))).Replace("-", "").ToLowerInvariant();
            }
        }
        public static int systemMemorySize
        {
            get
            {
                try { foreach (var l in File.ReadAllLines("/proc/meminfo")) if (l.StartsWith("MemTotal:")) return (int)(long.Parse(l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]) / 1024); } catch { }
                // Falls back to a fixed 4096 MB when /proc/meminfo is missing or cannot be parsed.
                return 4096;
            }
        }
    }

    public static partial class PlayerPrefs
    {
        static readonly object sync = new object();
        static Dictionary<string, object> data; static string loadedFrom;
        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
        static Dictionary<string, object> Data
        {
            get
            {
                var p = FilePath;
                if (data != null && loadedFrom == p) return data;
                data = new Dictionary<string, object>(); loadedFrom = p;
                if (File.Exists(p))
                    foreach (var line in File.ReadAllLines(p))
                    {
                        var f = line.Split('\t'); if (f.Length != 3) continue;
                        var k = Unesc(f[1]); var v = Unesc(f[2]);
                        data[k] = f[0] == "i" ? int.Parse(v) : f[0] == "f" ? (object)float.Parse(v, System.Globalization.CultureInfo.InvariantCulture) : v;
                    }
                return data;
            }
        }
        static string Esc(string s) => s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        static string Unesc(string s)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
                if (s[i] == '\\' && i + 1 < s.Length) { var c = s[++i]; sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c); }
                else sb.Append(s[i]);
            return sb.ToString();
        }
        /// <summary>
        /// Every set rewrites the whole file immediately, where Unity holds changes in memory until
        /// Save or quit.
        /// </summary>
        static void Set(string k, object v) { lock (sync) { Data[k] = v; Save(); } }
        static object Get(string k) { lock (sync) return Data.TryGetValue(k, out var v) ? v : null; }
        public static void SetInt(string k, int v) => Set(k, v);
        public static void SetFloat(string k, float v) => Set(k, v);
        public static void SetString(string k, string v) => Set(k, v ?? "");
        public static int GetInt(string k) => GetInt(k, 0);
        public static int GetInt(string k, int d) => Get(k) is int i ? i : d;
        public static float GetFloat(string k) => GetFloat(k, 0);
        public static float GetFloat(string k, float d) => Get(k) is float f ? f : d;
        public static string GetString(string k) => GetString(k, "");
        public static string GetString(string k, string d) => Get(k) is string s ? s : d;
        public static bool HasKey(string k) { lock (sync) return Data.ContainsKey(k); }
        public static void DeleteAll() { lock (sync) { Data.Clear(); Save(); } }
        public static void Save()
        {
            lock (sync)
            {
                var sb = new StringBuilder();
                foreach (var kv in Data)
                {
                    var t = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
                    var v = kv.Value is float f ? f.ToString("R", System.Globalization.CultureInfo.InvariantCulture) : kv.Value.ToString();
                    sb.Append(t).Append('\t').Append(Esc(kv.Key)).Append('\t').Append(Esc(v)).Append('\n');
                }
                File.WriteAllText(FilePath, sb.ToString());
            }
        }
    }

    public static partial class Resources
    {
        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));
        public static Object Load(string path, Type type)
        {
            // Resolves the path against dataPath/Resources on disk and matches any file extension
            // except .meta, rather than loading built assets.
            var full = Path.Combine(Application.dataPath, "Resources", path);
            var dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) return null;
            foreach (var f in Directory.GetFiles(dir, Path.GetFileName(full) + ".*"))
            {
                if (f.EndsWith(".meta")) continue;
                var a = AssetBundle.MakeAsset(Path.GetFileName(f), File.ReadAllBytes(f));
                if (a != null && type.IsInstanceOfType(a)) return a;
            }
            return null;
        }
        public static Object[] LoadAll(string path) => LoadAll(path, typeof(Object));
        public static Object[] LoadAll(string path, Type type)
        {
            var dir = Path.Combine(Application.dataPath, "Resources", path); var r = new List<Object>();
            if (Directory.Exists(dir))
                foreach (var f in Directory.GetFiles(dir))
                {
                    var a = f.EndsWith(".meta") ? null : AssetBundle.MakeAsset(Path.GetFileName(f), File.ReadAllBytes(f));
                    if (a != null && type.IsInstanceOfType(a)) r.Add(a);
                }
            return r.ToArray();
        }
        public static ResourceRequest LoadAsync(string path) => LoadAsync(path, typeof(Object));
        public static ResourceRequest LoadAsync<T>(string path) where T : Object => LoadAsync(path, typeof(T));
        /// <summary>
        /// Loads synchronously, before the request object is returned.
        /// </summary>
        public static ResourceRequest LoadAsync(string path, Type type) => new ResourceRequest(Load(path, type));
        public static void UnloadAsset(Object o) { }
        public static AsyncOperation UnloadUnusedAssets() { GC.Collect(); return new AsyncOperation(true); }
    }

    public partial class TextAsset : Object
    {
        internal byte[] data;
        public TextAsset() : this("") { }
        public TextAsset(string text) { data = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(string name, byte[] bytes) { this.name = name; data = bytes; }
        public string text => Encoding.UTF8.GetString(data);
        public byte[] bytes => data;
        public override string ToString() => text;
    }

    public partial struct NetworkPlayer { public string ipAddress => "127.0.0.1"; public int port => 0; }
    public partial class Network { public static NetworkPlayer player => new NetworkPlayer(); }

    [AttributeUsage(AttributeTargets.Field)] public sealed partial class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed partial class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed partial class ExecuteInEditMode : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed partial class AddComponentMenu : Attribute { public AddComponentMenu(string menu) { } public AddComponentMenu(string menu, int order) { } }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed partial class RequireComponent : Attribute
    {
        public Type m_Type0, m_Type1, m_Type2;
        public RequireComponent(Type t) { m_Type0 = t; }
        public RequireComponent(Type t, Type t1) { m_Type0 = t; m_Type1 = t1; }
        public RequireComponent(Type t, Type t1, Type t2) { m_Type0 = t; m_Type1 = t1; m_Type2 = t2; }
    }
    public partial class PropertyAttribute : Attribute { }
    public sealed partial class RangeAttribute : PropertyAttribute { public readonly float min, max; public RangeAttribute(float min, float max) { this.min = min; this.max = max; } }
    public sealed partial class HeaderAttribute : PropertyAttribute { public readonly string header; public HeaderAttribute(string h) { header = h; } }
    public sealed partial class TooltipAttribute : PropertyAttribute { public readonly string tooltip; public TooltipAttribute(string t) { tooltip = t; } }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
}
