// Stand-in for Unity's UnityEngine: AndroidJavaObject/AndroidJavaClass, a device stand-in that logs each call and answers the ones the code makes
// (sdk info, free disk, clipboard, keyboard, uuid, intents); a method the device lacks answers "".
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public partial class AndroidJavaObject : IDisposable
    {
        readonly string cls;
        public AndroidJavaObject(string className, params object[] args) { cls = className; Log("new", args, null); }
        internal AndroidJavaObject(string className, bool quiet) { cls = className; }
        void Log(string member, object[] args, object result) =>
            Debug.Log("[AndroidJava] " + cls + "." + member + "(" + string.Join(", ", (args ?? new object[0]).Select(a => a is AndroidJavaObject j ? j.cls : a?.ToString() ?? "null")) + ")" + (result != null ? " -> " + (result is AndroidJavaObject r ? r.cls : result) : ""));
        T Answer<T>(string m, object[] args)
        {
            object r = null; var t = typeof(T);
            if (t == typeof(string))
                switch (m)
                {
                    case "ACTION_VIEW": r = "android.intent.action.VIEW"; break;
                    case "getSdkInfo": r = "{\"game_channel_id\":\"\",\"channel_id\":\"4\",\"game_id\":\"\"}"; break;
                    case "getKeyboardHeight": r = "{\"height\":0}"; break;
                    case "getUUID": r = SystemInfo.deviceUniqueIdentifier; break;
                    case "getTextFromClipboard": r = GUIUtility.systemCopyBuffer; break;
                    case "GetFreeDiskSpace": r = (FreeBytes(args.Length > 0 ? args[0] as string : null) >> 20).ToString(); break; // megabytes, as IsEnoughFreeDisk reads them
                    // Every name not matched above answers an empty string here, and the branches
                    // below give 0, a plain object or the type's default for other types. Unity
                    // instead throws an AndroidJavaException when the Java method or field does
                    // not exist.
                    default: r = ""; break;
                }
            else if (t == typeof(int)) r = m == "FLAG_ACTIVITY_NEW_TASK" ? 0x10000000 : 0;
            else if (t == typeof(long)) r = m.IndexOf("Free", StringComparison.OrdinalIgnoreCase) >= 0 ? FreeBytes(null) : 0L;
            else if (t == typeof(AndroidJavaObject))
                r = new AndroidJavaObject(m == "currentActivity" ? "com.unity3d.player.UnityPlayerActivity" : m == "fromFile" ? "android.net.Uri" : cls == "android.content.Intent" ? cls : "java.lang.Object", true);
            Log(m, args, r);
            return r == null ? default(T) : (T)r;
        }
        static long FreeBytes(string path)
        {
            try { return new DriveInfo(Path.GetPathRoot(Path.GetFullPath(path ?? Application.persistentDataPath))).AvailableFreeSpace; }
            catch { return 64L << 30; }
        }
        public void Call(string method, params object[] args)
        {
            if (method == "copyTextToClipboard" && args.Length > 0) GUIUtility.systemCopyBuffer = args[0] as string ?? "";
            Log(method, args, null);
        }
        public T Call<T>(string method, params object[] args) => Answer<T>(method, args);
        public void CallStatic(string method, params object[] args) => Log(method, args, null);
        public T CallStatic<T>(string method, params object[] args) => Answer<T>(method, args);
        public T Get<T>(string field) => Answer<T>(field, new object[0]);
        public void Set<T>(string field, T v) => Log(field + " =", new object[] { v }, null);
        public T GetStatic<T>(string field) => Answer<T>(field, new object[0]);
        /// <summary>
        /// Does nothing here; in Unity, Dispose releases the underlying Java reference.
        /// </summary>
        public void Dispose() { }
    }

    public partial class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className, true) { }
    }
}
