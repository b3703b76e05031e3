/*
 * Runs ApplicationStart against the host build's packed content and a separate server process,
 * checking what the start leaves behind: the posted request, registered proxies, the update
 * manager type, extracted Lua, bundle loading and the config worker. StartServer picks a free
 * loopback port, runs the server under mono and collects its output lines; IClassFixture gives
 * every test in the class the same server instance. Most tests call Fresh, which sets the
 * persistent folder and data path, removes modules and builds the scene, then Begin, and pump
 * frames with TestEnv.RunUntil. Parallel runs are disabled for the assembly because the tests
 * share static singletons, PlayerPrefs and environment variables.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using Soldevio.Core;
using Soldevio.Resource;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The stand-in servers (stubs/Server) as the README starts them, one for the StartTests class.
public sealed class StartServer : IDisposable
{
    public readonly string Url;
    /// <summary>
    /// Filled from the process's output callback on another thread, so every access takes the lock.
    /// </summary>
    public readonly List<string> Lines = new List<string>();
    readonly Process process;

    public StartServer()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        // Binding to port 0 lets the system choose a free port; the listener is stopped so the
        // server can bind that port.
        l.Start(); Url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
        string args = string.Format("\"{0}\" --http {1} --refuse --cdn \"{2}\" --log \"{3}\"", StartTests.Repo("stubs/Server/bin/Debug/Server.exe"),
            new Uri(Url).Port, StartTests.Repo("host/bin/Debug/Cdn/Android"), Path.GetTempFileName());
        process = Process.Start(new ProcessStartInfo("mono", args) { UseShellExecute = false, RedirectStandardOutput = true });
        // e.Data is null when output ends; it is stored as an empty line.
        process.OutputDataReceived += (s, e) => { lock (Lines) Lines.Add(e.Data ?? ""); };
        process.BeginOutputReadLine();
        // The server is ready once it prints its "Request-info URL" line, within 20000 ms.
        Assert.True(SpinWait.SpinUntil(() => Has("Request-info URL"), 20000), "server did not start");
    }

    /// <summary>
    /// Leading whitespace is trimmed so indented output lines still match.
    /// </summary>
    public bool Has(string start) { lock (Lines) return Lines.Exists(x => x.TrimStart().StartsWith(start)); }
    /// <summary>
    /// WaitForExit makes sure the process has ended before the fixture is gone.
    /// </summary>
    public void Dispose() { process.Kill(); process.WaitForExit(); }
}

// The start as the host runs it (host/Program.cs) on the packed content (host/bin/Debug/Assets), one test per job.
public class StartTests : IClassFixture<StartServer>, IDisposable
{
    readonly StartServer server;
    public StartTests(StartServer server) { this.server = server; }

    /// <summary>
    /// CallerFilePath fills f with this source file's path at compile time, so paths resolve from
    /// the repository root regardless of the working directory.
    /// </summary>
    public static string Repo(string path, [CallerFilePath] string f = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(f), "..", path));
    static bool Has(string line) => TestEnv.CountLogs(line) > 0;
    static string Persistent(string path) => Path.Combine(Application.persistentDataPath, path);

    static bool Registered(string name) => PelviLioSingleton<NhAppFacde>.Instance.RetrieveProxy(name) != null;

    string Fresh(string platform)
    {
        string persistent = TestEnv.Fresh(platform);
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", Repo("host/bin/Debug/Assets"));
        PelviLioSingleton<NhModulesLoader>.Instance.DestroyModels(); // proxies another test left
        // The quit flag is cleared because tests end with EngineLoop.Run(0), which runs the quit
        // path.
        PelviLioUnityUtils.bQuitApp = false;
        Scene();
        return persistent;
    }

    // host/Program.cs: the scene objects with the request pointed at the stand-in server.
    void Scene()
    {
        var camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        var config = camera.AddComponent<AppDefConfig>();
        // WAN and LAN both point at the server, so either branch of the start reaches it.
        config.strRequestHttpWan = config.strRequestHttpLan = server.Url + "/list.php";
        new GameObject("LuaManager");
    }

    // ... and the start object.
    static void Begin()
    {
        // Resetting the loaded flag and the tree lets a test see a new word tree built by this
        // start.
        PelviLioFilterWordProxy.isLoadKeyWord = false;
        PelviLioSingleton<PelviLioKeyWordTools>.Instance.keyTreeB = null;
        new GameObject("ApplicationStart").AddComponent<ApplicationStart>();
    }

    public void Dispose()
    {
        PelviLioSingleton<NhModulesLoader>.Instance.DestroyModels();
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", null);
        PelviLioUnityUtils.bQuitApp = false;
        EngineLoop.Reset();
    }

    [Fact]
    public void AwakeAndStartRunFromThePlayerLoopAndRetryAFailedRequest()
    {
        TestEnv.Fresh();
        PlayerPrefs.SetString("strRequestInfoUrl", "http://127.0.0.1:9/list.php");
        new GameObject("Main Camera").AddComponent<Camera>().tag = "MainCamera";
        GameObject start = new GameObject("Start");
        start.AddComponent<ApplicationStart>();

        // Two logged failures show that the failed request was retried.
        Assert.True(TestEnv.RunUntil(() => TestEnv.CountLogs("RequestHttpInfo fail:") >= 2));
        Assert.NotNull(start.GetComponent<PelviLioActionMono>());
        Assert.NotNull(GameObject.Find("GameState").GetComponent<PelviLioStaticInfoShow>());
        EngineLoop.Reset();
    }

    [Fact]
    public void DesktopStartPostsEncodedInfoRegistersTheModulesAndCallsMainStartThenQuitRemovesThem()
    {
        string persistent = Fresh("LinuxPlayer");
        Directory.CreateDirectory(Path.Combine(persistent, "luabytes")); // the README's desktop step (host CopyLua)
        File.Copy(Repo("Assets/Bundles/lua/lua/Main.lua"), Path.Combine(persistent, "luabytes", "Main"));
        GameObject.Find("Main Camera").GetComponent<AppDefConfig>().strRequestHttpWan = "http://127.0.0.1:9/list.php"; // the desktop start is LAN
        Begin();
        Assert.True(TestEnv.RunUntil(() => Has("MainStart called with request info: "), 20), "no MainStart");

        // The exact JSON array the server logged for the posted start information.
        Assert.True(server.Has("request info post: [\"android\",\"1.0.0:1:1:\\n\",\"4\",\"\",\"\"]"));
        // The CDN and whitelist URLs are taken from the server's reply, both under its URL.
        Assert.Equal(server.Url + "/cdn.php", PelviLioResourcePath.strCdnListUrl);
        Assert.Equal(server.Url + "/whitelist.php", PelviLioResourcePath.strWiteListUrl);
        Assert.Equal(server.Url + "/list.php", PlayerPrefs.GetString("strRequestInfoUrl"));
        Assert.True(Has("MainStart called with request info: " + PelviLioResourcePath.strRequestListInfo));
        // The desktop setting selects the PC update manager.
        Assert.IsType<PelviLioPcUpdateManager>(PelviLioUpdateManager.Instance);
        Assert.True(Array.TrueForAll(new[] { "KeyWord", "Lua", "SDK", "ClientError", "Record" }, Registered));
        Assert.NotNull(GameObject.Find("LuaManager").GetComponent<PelviLioLuaLoadManager>());
        // The word tree is built after MainStart, so it is polled separately.
        Assert.True(TestEnv.RunUntil(() => PelviLioSingleton<PelviLioKeyWordTools>.Instance.keyTreeB != null, 5), "no word tree");

        EngineLoop.Run(0); // the host's end: OnApplicationQuit
        Assert.False(Registered("Lua"));
        Assert.Null(PelviLioLuaLoadManager.Instance);
    }

    [Fact]
    public void AndroidWithoutUpdateExtractsLuaAndTheNextRunFindsAMissingFile()
    {
        string persistent = Fresh("Android");
        Begin();
        var texts = new List<string>();
        // Each frame records every new update-bar text until the Record proxy is registered.
        Func<bool> started = () =>
        {
            var label = UnityEngine.Object.FindObjectOfType<UpdateProcessView>()?.transform.Find("BarLabel").GetComponent<UILabel>();
            if (label != null && !texts.Contains(label.text)) texts.Add(label.text);
            return Registered("Record");
        };
        Assert.True(TestEnv.RunUntil(started, 20), "no OnUpdateFinish");
        Assert.IsType<PelviLioWithoutUpdateManager>(PelviLioUpdateManager.Instance);
        // The extracted script must match the repository's Main.lua byte for byte.
        Assert.Equal(File.ReadAllBytes(Repo("Assets/Bundles/lua/lua/Main.lua")), File.ReadAllBytes(Persistent("luabytes/Main")));
        Assert.Equal("1.0.0:1:1:", File.ReadAllText(Persistent("version.txt")));
        Assert.True(new FileInfo(Persistent("assetlist")).Length > 0, "no assetlist");
        // The progress tip appears formatted with 100 but never with 200.
        Assert.Contains(string.Format(AppDefConfig.Instance.strTipsUnpress, 100), texts);
        Assert.DoesNotContain(string.Format(AppDefConfig.Instance.strTipsUnpress, 200), texts);
        Assert.True(TestEnv.RunUntil(() => PlayerPrefs.GetString("VersionNumber") != "", 5), "the extraction was not recorded");
        // VersionNumber stores the MD5 of the version string written to version.txt.
        Assert.Equal(PelviLioUpdateUtils.GetMD5("1.0.0:1:1:"), PlayerPrefs.GetString("VersionNumber"));

        // Second run: quit, reset the loop, delete the extracted script and clear the logs, then
        // start again in a new scene.
        EngineLoop.Run(0);
        Assert.False(Registered("KeyWord"));
        EngineLoop.Reset();
        PelviLioUnityUtils.bQuitApp = false;
        File.Delete(Persistent("luabytes/Main"));
        lock (TestEnv.Logs) TestEnv.Logs.Clear();
        Scene();
        Begin();
        Assert.True(TestEnv.RunUntil(() => Registered("Record"), 20), "no OnUpdateFinish on the next run");
        // Because a version is recorded, this start is not a first load; it reports the changed
        // local files instead.
        Assert.False(Has("first load game!"));
        Assert.True(Has("local file has change:True,False"), "the missing file was not found");
        // The missing file's entry in the asset list is written with md5 "0".
        using (FileStream list = File.OpenRead(Persistent("assetlist")))
            Assert.Equal("0", ProtoBuf.Serializer.Deserialize<UpdateFileInfoDic>(list).dicLuaInfo["luabytes/Main"].md5);
    }

    [Fact]
    public void TheUpdateViewShowsAndABundleLoadsAfterItsDependenciesAndAMissingOneGivesNull()
    {
        Fresh("LinuxPlayer");
        bool done = false;
        PelviLioUpdateManager manager = PelviLioUpdateManager.Instance;
        // The update manager is started without ApplicationStart, directly through its Load
        // coroutine.
        manager.StartCoroutine(manager.Load(() => done = true));
        Assert.True(TestEnv.RunUntil(() => done, 10), "no OnUpdateFinish");
        UpdateProcessView view = UnityEngine.Object.FindObjectOfType<UpdateProcessView>();
        Assert.True(view.gameObject.activeInHierarchy);
        Assert.NotNull(view.transform.Find("Bg").GetComponent<UITexture>().mainTexture);
        Assert.True(TestEnv.RunUntil(() => view.transform.Find("BarLabel").GetComponent<UILabel>().text == AppDefConfig.Instance.strTipsDownResEnd, 2));

        var loaded = new Dictionary<string, UnityEngine.Object>();
        bool depsFirst = false;
        // The callback records whether all three dependencies were already loaded when the bundle
        // finished.
        PelviLioAssetBundleLoader update = PelviLioResourceManager.Instance.LoadLoader(new PelviLioABFileLoader("uipb/update"),
            l => depsFirst = l.listDeps.Count == 3 && l.listDeps.TrueForAll(d => d.loadState == PelviLioAssetBundleLoader.PelviLioLoadState.Loaded));
        // An unknown bundle name reaches its callback with null rather than throwing.
        PelviLioResourceManager.Instance.Load("no/such/bundle", (a, p) => loaded["missing"] = a);
        Assert.True(TestEnv.RunUntil(() => update.loadState == PelviLioAssetBundleLoader.PelviLioLoadState.Loaded && loaded.Count == 1, 5));
        PelviLioResourceManager.Instance.Load("UIPb/Update/UIUpdateView", (a, p) => loaded["view"] = a);
        Assert.Equal("UIUpdateView", loaded["view"].name);
        Assert.Null(loaded["missing"]);
        Assert.True(depsFirst);
        // One reference from LoadLoader and one from loading the view asset.
        Assert.Equal(2L, update.intRefCount);

        PelviLioAssetBundleLoader shader = update.listDeps.Find(d => d.strBundleName == "shader/shaderobj");
        // The first Unload drops one reference and returns false; the second reaches zero, returns
        // true and releases the bundle and its shader dependency.
        Assert.False(PelviLioResourceManager.Instance.Unload("UIPb/Update/UIUpdateView"));
        Assert.True(PelviLioResourceManager.Instance.Unload("UIPb/Update/UIUpdateView"));
        Assert.Null(update.abFile);
        Assert.Null(shader.abFile);

        string cached = Persistent("cached/update"); // a failed cached load is loaded again once the bundle is there
        var cache = new PelviLioABWwwCacheLoader(cached);
        int calls = 0;
        PelviLioResourceManager.Instance.StartCoroutine(cache.LoadAsync(l => calls++));
        Assert.True(TestEnv.RunUntil(() => calls == 1, 5));
        // After a failed load the state is back to None, which allows the second LoadAsync to try
        // again.
        Assert.Equal(PelviLioAssetBundleLoader.PelviLioLoadState.None, cache.loadState);
        Directory.CreateDirectory(Path.GetDirectoryName(cached));
        File.Copy(Repo("host/bin/Debug/Assets/StreamingAssets/Android/uipb/update"), cached);
        PelviLioResourceManager.Instance.StartCoroutine(cache.LoadAsync(l => calls++));
        Assert.True(TestEnv.RunUntil(() => calls == 2, 5));
        Assert.NotNull(cache.abFile);
    }

    [Fact]
    public void BackToBackConfigRequestsAreAllDeserializedAlsoAfterTheWorkerStoppedItself()
    {
        int got = 0;
        for (int round = 1; round <= 10; round++)
        {
            // Two requests in each round must both reach their callbacks; after round n the count
            // must be 2n within 2000 ms.
            PelviLioUnSerialConfig.Instance.UnSerializeBytes(new byte[0], typeof(DynLoadConfigData), o => Interlocked.Increment(ref got));
            PelviLioUnSerialConfig.Instance.UnSerializeBytes(new byte[0], typeof(DynLoadConfigData), o => Interlocked.Increment(ref got));
            Assert.True(SpinWait.SpinUntil(() => got == 2 * round, 2000), "lost a request in round " + round);
            // Sleeping 0, 1 or 2 ms varies when the next pair arrives relative to the worker
            // stopping.
            Thread.Sleep(round % 3); // the worker stops itself when it runs dry
        }
    }
}
