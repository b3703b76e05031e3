// Short start example doing Unity's part: the objects the code finds in its scene, settings pointed at 127.0.0.1, the player loop.
// Usage: Host.exe [seconds=30] [server=http://127.0.0.1:8800] [apk_config text, e.g. "20240101;wan;debug;true;false;1"]
using System;
using System.Globalization;
using System.Linq;
using System.IO;
using System.IO.Compression;
using Soldevio.Core;
using Soldevio.Resource;
using UnityEngine;

static class Program
{
    static void Main(string[] args)
    {
        float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 30;
        string server = args.Length > 1 ? args[1].TrimEnd('/') : "http://127.0.0.1:8800";
        string here = Directory.GetCurrentDirectory(), content = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets");
        Default("UNITY_DATA_PATH", content);
        Default("UNITY_STREAMING_ASSETS_PATH", Path.Combine(content, "StreamingAssets"));
        Default("UNITY_PERSISTENT_DATA_PATH", Path.Combine(here, "run", "persistent"));
        if (args.Length > 2)
        {
            // Another Resources/apk_config (read by UpdateParmsData.InitAppInfo on Android): a data folder of its own.
            string data = Path.Combine(here, "run", "data");
            Directory.CreateDirectory(Path.Combine(data, "Resources"));
            File.WriteAllText(Path.Combine(data, "Resources", "apk_config.txt"), args[2]);
            Environment.SetEnvironmentVariable("UNITY_DATA_PATH", data);
        }
        if (Application.platform != RuntimePlatform.Android && Application.platform != RuntimePlatform.IPhonePlayer)
            CopyLua();

        var camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        var config = camera.AddComponent<AppDefConfig>();
        config.strRequestHttpWan = config.strRequestHttpLan = server + "/list.php";
        var uri = new Uri(server);
        PlayerPrefs.SetString("strIp", uri.Host); // client-log endpoint (PelviLioBugUploadManager)
        PlayerPrefs.SetInt("intPhpPort", uri.Port);
        new GameObject("LuaManager");
        ApplicationStart.isDebugApp = Environment.GetEnvironmentVariable("DEBUG_APP") == "1"; // a debug build: the start opens the chooser
        new GameObject("ApplicationStart").AddComponent<ApplicationStart>();
        var milestones = new GameObject("HostMilestones").AddComponent<Milestones>();
        int main = System.Threading.Thread.CurrentThread.ManagedThreadId;
        Application.logMessageReceived += (text, trace, type) => { if (System.Threading.Thread.CurrentThread.ManagedThreadId == main) milestones.Check(); };
        EngineLoop.Run(seconds);
        Environment.Exit(0);
    }

    static void Default(string name, string value)
    {
        if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable(name))) Environment.SetEnvironmentVariable(name, value);
    }

    // On the desktop the code reads Lua only from persistent/luabytes/<name> (PelviLioLuaFileLoader) and nothing on that path
    // fills it (only the Android/iOS extraction does): put the lua/lua bundle's scripts there under their asset names.
    static void CopyLua()
    {
        string dir = Path.Combine(Application.persistentDataPath, "luabytes");
        Directory.CreateDirectory(dir);
        using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(Application.streamingAssetsPath, "Android", "lua", "lua")))
            foreach (ZipArchiveEntry e in zip.Entries)
                e.ExtractToFile(Path.Combine(dir, Path.GetFileNameWithoutExtension(e.Name)), true);
    }
}

// Prints the start's steps that the code does not log itself, once each, checked every frame and at every log line.
class Milestones : MonoBehaviour
{
    bool chooser, view, proxies, tree;
    string text;

    void Update() { Check(); }

    public void Check()
    {
        if (!chooser && FindObjectOfType<ChoiceAppInfoView>() != null) { chooser = true; Say("chooser shown"); }
        var v = FindObjectOfType<UpdateProcessView>();
        if (!view && v != null && v.gameObject.activeInHierarchy) { view = true; Say("update view shown"); }
        var label = v == null ? null : v.transform.Find("BarLabel")?.GetComponent<UILabel>();
        if (label != null && label.text != text && (text = label.text) != "") Say("update view text: " + text);
        var facade = PelviLioSingleton<NhAppFacde>.Instance;
        if (!proxies && new[] { NhAppFacde.KeyWord, NhAppFacde.Lua, NhAppFacde.SDK, NhAppFacde.ClientError, NhAppFacde.Record }.All(n => facade.RetrieveProxy(n) != null))
        { proxies = true; Say("five proxies registered"); }
        if (!tree && PelviLioSingleton<PelviLioKeyWordTools>.Instance.keyTreeB != null) { tree = true; Say("word tree loaded"); }
    }

    static void Say(string line) => Console.WriteLine("[Host] " + line);
}
