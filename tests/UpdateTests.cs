/*
 * These xUnit tests run the game's start-up hot update against a local HTTP server process that
 * the UpdateCdn fixture launches once and each test re-seeds with its own CDN folder. UpdateTests
 * gives each test a fresh device state (Fresh) and creates the start's scene objects (Begin). It
 * then pumps frames through Run, which records each update-state change and each label text the
 * update view shows, so assertions can check the sequence afterwards. Lower-level tests drive the
 * manager, the down-list builder and the download helper directly through Manager. Dispose puts
 * static flags, environment variables and the engine loop back so later tests in the process start
 * clean.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Soldevio.Core;
using Soldevio.Resource;
using UnityEngine;
using Xunit;

// The stand-in server (stubs/Server) on a CDN folder of its own (a copy of the packed host/bin/Debug/Cdn/Android that each test
// changes), this device's id whitelisted, an APK of random bytes and extra/bad served with a byte more than its md5 describes.
public sealed class UpdateCdn : IDisposable
{
    /// <summary>
    /// Dir and Apk are new temp paths for each fixture instance, so runs never share a CDN folder.
    /// Url is filled in by the constructor.
    /// </summary>
    public readonly string Url, Dir = Temp("cdn"), Apk = Temp("apk");
    /// <summary>
    /// Every stdout line of the server. It is locked because OutputDataReceived fires on another
    /// thread.
    /// </summary>
    readonly List<string> lines = new List<string>();
    readonly Process process;
    /// <summary>
    /// Index into lines taken at the last Reset, so Count only sees requests made since then.
    /// </summary>
    int mark;

    static string Temp(string what) => Path.Combine(Path.GetTempPath(), "update-test-" + what + "-" + Guid.NewGuid().ToString("N"));

    public UpdateCdn()
    {
        // Seed 5 gives the same 300000 bytes every run. That is far more than the 1000-byte
        // partial file the APK test writes, so most of the download has to resume.
        var bytes = new byte[300000];
        new System.Random(5).NextBytes(bytes);
        File.WriteAllBytes(Apk, bytes);
        // Port 0 lets the OS pick a free port. The listener is stopped at once so the server can
        // bind that port itself.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start(); Url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
        string args = string.Format("\"{0}\" --http {1} --refuse --cdn \"{2}\" --apk \"{3}\" --log \"{4}\" --whitelist {5} --bad extra/bad",
            UpdateTests.Repo("stubs/Server/bin/Debug/Server.exe"), new Uri(Url).Port, Dir, Apk, Temp("log"), SystemInfo.deviceUniqueIdentifier);
        // Reset runs before the server starts, so the CDN folder already holds the packed files
        // when the first request arrives.
        Reset();
        process = Process.Start(new ProcessStartInfo("mono", args) { UseShellExecute = false, RedirectStandardOutput = true });
        // e.Data is null when the stream ends. It is stored as an empty string so Count's Contains
        // never meets null.
        process.OutputDataReceived += (s, e) => { lock (lines) lines.Add(e.Data ?? ""); };
        process.BeginOutputReadLine();
        // The server prints a "Request-info URL" line once it is listening. If that line has not
        // appeared within 20 s, the fixture fails and no test runs.
        Assert.True(SpinWait.SpinUntil(() => { lock (lines) return lines.Any(x => x.StartsWith("Request-info URL")); }, 20000), "server did not start");
    }

    // The packed CDN (version 1.0.0:2:2:, luabytes/Main), then the given files ("name" -> text; location.txt gives flags).
    public void Reset(string version = "1.0.0:2:2:", params string[] nameText)
    {
        // The mark is taken before anything else, so request lines from earlier tests are not
        // counted.
        lock (lines) mark = lines.Count;
        // Deleting the folder drops every file a previous test put, so each test starts from the
        // packed CDN alone.
        if (Directory.Exists(Dir)) Directory.Delete(Dir, true);
        string from = UpdateTests.Repo("host/bin/Debug/Cdn/Android");
        // The name is the path after from and its separator, e.g. ".../Android/luabytes/Main"
        // becomes "luabytes/Main".
        foreach (string f in Directory.GetFiles(from, "*", SearchOption.AllDirectories)) Put(f.Substring(from.Length + 1), File.ReadAllBytes(f));
        Put("version.txt", version);
        // nameText holds pairs: even index is the name, odd index is the text. An odd count throws
        // at nameText[i + 1].
        for (int i = 0; i < nameText.Length; i += 2) Put(nameText[i], nameText[i + 1]);
    }

    public void Put(string name, string text) => Put(name, System.Text.Encoding.UTF8.GetBytes(text));
    public void Put(string name, byte[] bytes)
    {
        // Parent folders are created first so nested names such as "extra/new" can be written.
        Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Dir, name)));
        File.WriteAllBytes(Path.Combine(Dir, name), bytes);
    }

    // Lines of the server's request log since the last Reset that contain part.
    public int Count(string part) { lock (lines) return lines.Skip(mark).Count(x => x.Contains(part)); }
    /// <summary>
    /// WaitForExit after Kill makes sure the process has ended before Dir is deleted.
    /// </summary>
    public void Dispose() { process.Kill(); process.WaitForExit(); Directory.Delete(Dir, true); }
}

// The hot update (apk_config field [3] "true" on Android: PelviLioWithUpdateManager) as the start runs it against the stand-in server.
public class UpdateTests : IClassFixture<UpdateCdn>, IDisposable
{
    readonly UpdateCdn cdn;
    /// <summary>
    /// One entry for each change of update state, in order. A state reached again later is appended
    /// again.
    /// </summary>
    readonly List<UpdateState> states = new List<UpdateState>();
    readonly List<string> texts = new List<string>();
    /// <summary>
    /// Set once the progress bar has been seen active and full, and it stays set.
    /// </summary>
    bool barFull;

    public UpdateTests(UpdateCdn cdn) { this.cdn = cdn; }

    /// <summary>
    /// CallerFilePath is this source file's path, fixed at compile time. One folder above its
    /// directory is the repo root, which paths are resolved against.
    /// </summary>
    public static string Repo(string path, [CallerFilePath] string f = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(f), "..", path));
    static bool Has(string start) => TestEnv.CountLogs(start) > 0;
    static string Persistent(string path) => Path.Combine(Application.persistentDataPath, path);
    static bool Registered(string name) => PelviLioSingleton<NhAppFacde>.Instance.RetrieveProxy(name) != null;
    /// <summary>
    /// Reads the manager's private state object through reflection. Because
    /// PelviLioUpdateManager.Instance is read each time, it follows whichever manager is current.
    /// </summary>
    static UpdateStateMVo Mvo => (UpdateStateMVo)typeof(PelviLioUpdateManager).GetField("m_updateStateMVo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(PelviLioUpdateManager.Instance);
    /// <summary>
    /// The null-conditional only covers a missing UpdateProcessView. If the view exists but has no
    /// child at path, GetComponent is called on null and throws.
    /// </summary>
    static T Part<T>(string path) where T : Component => UnityEngine.Object.FindObjectOfType<UpdateProcessView>()?.transform.Find(path).GetComponent<T>();
    /// <summary>
    /// Deserializes the persistent assetlist into a new table. This throws while the file is
    /// missing or being rewritten, which the autosave test catches.
    /// </summary>
    static UpdateFileInfoDic Table() { var t = new UpdateFileInfoDic(); PelviLioUpdateUtils.UnSerialzeToT(File.ReadAllBytes(Persistent("assetlist")), ref t); return t; }

    // A device with the hot-update apk_config, the packed StreamingAssets, a fresh persistent folder.
    void Fresh()
    {
        TestEnv.Fresh("Android");
        // The data folder sits next to the persistent folder, named after it with "-data", and
        // holds Resources/apk_config.txt.
        string data = Path.Combine(Application.persistentDataPath, "..", Path.GetFileName(Application.persistentDataPath) + "-data");
        Directory.CreateDirectory(Path.Combine(data, "Resources"));
        // The fourth semicolon-separated field is the "true" that the class comment ties to the
        // hot-update manager.
        File.WriteAllText(Path.Combine(data, "Resources", "apk_config.txt"), "20240101;wan;debug;true;false;1");
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", data);
        Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", Repo("host/bin/Debug/Assets/StreamingAssets"));
        // These statics persist across tests (the APK test switches updateAppType), so every start
        // resets them to hot update with DownApp.
        UpdateParmsData.isUpdate = true;
        UpdateParmsData.strAppVersion = string.Empty;
        AppDefConfig.updateAppType = AppDefConfig.UpdateAppType.DownApp;
    }

    // host/Program.cs: the scene objects, the request pointed at the stand-in server, the start object.
    void Begin()
    {
        // Modules left by a previous start are destroyed so this start registers its proxies
        // again.
        PelviLioSingleton<NhModulesLoader>.Instance.DestroyModels();
        PelviLioUnityUtils.bQuitApp = false;
        PelviLioFilterWordProxy.isLoadKeyWord = false;
        var camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        // Points the start's request at the server's list.php.
        camera.AddComponent<AppDefConfig>().strRequestHttpWan = cdn.Url + "/list.php";
        new GameObject("LuaManager");
        // ApplicationStart is added last, once the camera, its AppDefConfig and LuaManager exist.
        new GameObject("ApplicationStart").AddComponent<ApplicationStart>();
    }

    // Frames until done, recording the update states and the view's texts.
    bool Run(Func<bool> done, float seconds = 20) => TestEnv.RunUntil(() =>
    {
        UpdateState s = Mvo.m_updateState;
        // A state is stored only when it differs from the last one, so a state that lasts many
        // frames counts once.
        if (states.Count == 0 || states[states.Count - 1] != s) states.Add(s);
        string text = Part<UILabel>("BarLabel")?.text;
        UISprite bar = Part<UISprite>("Bar");
        // fillAmount must be exactly 1 while the bar is active. The |= keeps a full bar recorded
        // after the view moves on.
        barFull |= bar != null && bar.gameObject.activeSelf && bar.fillAmount == 1;
        if (text != null && !texts.Contains(text)) texts.Add(text);
        return done();
    }, seconds);

    // The manager with the stand-in server as CDN root, as RequestCdnInfo leaves it, without the rest of the start.
    PelviLioUpdateManager Manager()
    {
        Fresh();
        new GameObject("Main Camera").AddComponent<AppDefConfig>();
        PelviLioResourcePath.SetCdnPath(new Uri(cdn.Url).Authority, "");
        return PelviLioUpdateManager.Instance;
    }

    public void Dispose()
    {
        UpdateParmsData.isUpdate = UpdateParmsData.isInWhiteList = false;
        PelviLioDownResHelper.intMultiCount = 8;
        // Clears the static request list that the next start's Lua MainStart would otherwise see.
        typeof(PelviLioResourcePath).GetField("m_strRequestListInfo", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, ""); // what Lua's MainStart gets
        PelviLioSingleton<NhModulesLoader>.Instance.DestroyModels();
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", null);
        Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", null);
        PelviLioUnityUtils.bQuitApp = false;
        // The engine loop is reset last, after the objects above are destroyed.
        EngineLoop.Reset();
    }

    /// <summary>
    /// Builds a mergeconfig bundle that keeps the update view in "uipb/update" and maps extraPath
    /// to bundle. The bundle is a zip whose one entry is mergeconfig.bytes.
    /// </summary>
    static byte[] MergeBundle(string extraPath, string bundle)
    {
        var merge = new MergeResConfigB();
        merge.dicMerge["UIPb/Update/UIUpdateView"] = new MergeBundleConfigBVo { strBundle = "uipb/update", strAssetName = "UIUpdateView" };
        merge.dicMerge[extraPath] = new MergeBundleConfigBVo { strBundle = bundle, strAssetName = "x" };
        return Bundle(null, "mergeconfig.bytes", PelviLioUpdateUtils.SerializeToBytes(merge));
    }

    // A bundle (a zip): the entries of the bundle file from (if any) with entry set to bytes.
    static byte[] Bundle(string from, string entry, byte[] bytes)
    {
        // A unique temp folder and, beside it, the zip path with the same name.
        string dir = Path.Combine(Path.GetTempPath(), "update-test-zip-" + Guid.NewGuid().ToString("N")), zip = dir + ".zip";
        Directory.CreateDirectory(dir);
        // Extracting first and then writing entry replaces that one entry inside an existing
        // bundle and keeps the rest.
        if (from != null) ZipFile.ExtractToDirectory(from, dir);
        File.WriteAllBytes(Path.Combine(dir, entry), bytes);
        // CreateFromDirectory leaves out the base folder, so the entries sit at the zip's root.
        ZipFile.CreateFromDirectory(dir, zip);
        return File.ReadAllBytes(zip);
    }

    [Fact]
    public void HotUpdateGetsTheChangedLuaAndBundleAndANewZippedFileThenTheNextStartAnswersSameAndDownloadsNothing()
    {
        // The appended print makes the new Main log "updated main" when it runs. zipped is 200
        // copies of a 16-character string, 3200 characters in all.
        string main = File.ReadAllText(Repo("Assets/Bundles/lua/lua/Main.lua")) + "\nprint('updated main')\n", zipped = string.Concat(Enumerable.Repeat("new zipped file ", 200));
        // Server res and code versions are 3 against the packed 1:1 (the ver= in the request
        // below). The location flags mark extra/new as zipped (4), extra/module as a module file
        // (2) and extra/later as background (32).
        cdn.Reset("1.0.0:3:3:", "luabytes/Main", main, "extra/new", zipped, "extra/module", "m", "extra/later", "l",
            "location.txt", "extra/new 4\nextra/module 2\nextra/later 32\n");
        cdn.Put("mergeconfig", MergeBundle("Test/Updated", "extra/new"));
        Fresh();
        Begin();
        Assert.True(Run(() => Registered("Record")), "no OnUpdateFinish");

        Assert.IsType<PelviLioWithUpdateManager>(PelviLioUpdateManager.Instance);
        Assert.True(UpdateParmsData.isInWhiteList);
        Assert.Equal(1, cdn.Count("GET /cdn.php?type=android&channel=&channel_id=4&test=1&ver=1.0.0:1:1:"));
        // Start and Connecting are dropped, then Distinct keeps first occurrences, so the rest
        // must occur in exactly this order.
        Assert.Equal("Uncompress CheckUpdate Updating End", string.Join(" ", states.Where(s => s != UpdateState.Start && s != UpdateState.Connecting).Distinct()));
        Assert.Contains(AppDefConfig.Instance.strTipsCheckUpdate, texts);
        Assert.Contains(texts, t => t.StartsWith("正在下载资源") && t.EndsWith("/3)"));
        Assert.True(Run(() => texts.Contains(AppDefConfig.Instance.strTipsDownResEnd) && Has("updated main"), 5));
        Assert.True(barFull);
        Assert.Equal(main, File.ReadAllText(Persistent("luabytes/Main")));
        Assert.Equal(zipped, File.ReadAllText(Persistent("extra/new")));
        // Module (2) and background (32) files are not fetched by the start's update.
        Assert.False(File.Exists(Persistent("extra/module")) || File.Exists(Persistent("extra/later")));
        Assert.Equal("1.0.0:3:3:", File.ReadAllText(Persistent("version.txt")));
        UpdateFileInfoDic table = Table();
        Assert.Equal(new[] { "3", "3" }, new[] { table.strResVersion, table.strCodeVersion });
        // The zipped file is stored inflated, and its table entry gains InLocalPath next to IsZip.
        Assert.Equal(UpdateFileTag.IsZip | UpdateFileTag.InLocalPath, table.dicResInfo["extra/new"].location);
        PelviLioUpdateManager.Instance.GetAbName("Test/Updated", out string bundle, out string asset);
        Assert.Equal("extra/new", bundle); // the downloaded mergeconfig in persistent is the one read

        // Finishing and resetting the loop, then calling Begin again, simulates the next launch on
        // the same persistent folder. Logs and states are cleared so the asserts below see only
        // that launch.
        EngineLoop.Run(0);
        EngineLoop.Reset();
        lock (TestEnv.Logs) TestEnv.Logs.Clear();
        states.Clear();
        Begin();
        Assert.True(Run(() => Registered("Record")), "no OnUpdateFinish on the next start");
        Assert.False(Has("first load game!"));
        Assert.True(Has("isPre:True,localV:1.0.0:3:3:,serverV:1.0.0:3:3:"));
        Assert.DoesNotContain(UpdateState.Updating, states);
        // The single GET is the first start's. The second start requests neither extra/new nor
        // assetlist again.
        Assert.Equal(1, cdn.Count("GET /Android/extra/new?"));
        Assert.Equal(1, cdn.Count("GET /Android/assetlist?"));
        Assert.True(Run(() => Has("updated main"), 5));
    }

    [Fact]
    public void AFileWhoseBytesMissItsMd5IsRetriedFourTimesThenTheStartGoesOnWithTheOldVersion()
    {
        // The server serves extra/bad one byte longer than its md5 describes, so every attempt
        // fails the check. This needs a 30 s timeout.
        cdn.Reset("1.0.0:3:2:", "extra/bad", "bad");
        Fresh();
        Begin();
        Assert.True(Run(() => Registered("Record"), 30), "no OnUpdateFinish");

        // Four attempts, each seen as a log, a server request and an UpdateFailed state.
        Assert.Equal(4, TestEnv.CountLogs("down file faild! name:extra/bad"));
        Assert.Equal(4, cdn.Count("GET /Android/extra/bad?"));
        Assert.Equal(4, states.Count(s => s == UpdateState.UpdateFailed));
        Assert.Equal(UpdateState.End, states.Last());
        Assert.False(File.Exists(Persistent("extra/bad")));
        // After the failures, the persistent version and table still hold the packed 1.0.0:1:1:.
        Assert.Equal("1.0.0:1:1:", File.ReadAllText(Persistent("version.txt")));
        Assert.Equal("1", Table().strResVersion);
    }

    [Fact]
    public void ANewAppShowsTheAlertThenOpensTheUrlOrDownloadsTheApkOnFromWhereItStoppedAndInstallsIt()
    {
        // Only the app part is raised (1.1.0 over 1.0.0), which takes the start into the new-app
        // path.
        cdn.Reset("1.1.0:2:2:");
        Fresh();
        Begin();
        Assert.True(Run(() => Part<Transform>("ObjAlert")?.gameObject.activeSelf == true), "no alert");
        Assert.Equal(UpdateState.StartDownApp, Mvo.m_updateState);
        Assert.Equal(AppDefConfig.Instance.strTipsApp, Part<UILabel>("ObjAlert/Txt").text);
        Assert.Equal(AppDefConfig.Instance.strTipsPrepareApp, Part<UILabel>("BarLabel").text);

        // With GotoStore, the left button opens Url + "/apk/game.apk" instead of downloading.
        AppDefConfig.updateAppType = AppDefConfig.UpdateAppType.GotoStore;
        EventDelegate.Execute(Part<UIButton>("ObjAlert/BtnLeft").onClick);
        Assert.True(Has("Application.OpenURL: " + cdn.Url + "/apk/game.apk"));

        AppDefConfig.updateAppType = AppDefConfig.UpdateAppType.DownApp;
        byte[] apk = File.ReadAllBytes(cdn.Apk);
        // savePath is private to NhDownApk, so it is read through reflection.
        string save = (string)typeof(NhDownApk).GetField("savePath", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(NhDownApk.Instance) + "/game.apk";
        Directory.CreateDirectory(Path.GetDirectoryName(save)); // persistent/DownCache of the first run in this process
        File.Delete(save);
        // The first 1000 APK bytes as a partial .temp file. The full file must still come out
        // byte-equal, so the download resumes from that point.
        File.WriteAllBytes(save + ".temp", apk.Take(1000).ToArray());
        EventDelegate.Execute(Part<UIButton>("ObjAlert/BtnLeft").onClick);
        Assert.True(Run(() => Mvo.m_updateState == UpdateState.DownAppEnd), "no APK");
        Assert.Equal(apk, File.ReadAllBytes(save));
        // One HEAD request to the APK since the reset.
        Assert.Equal(1, cdn.Count("HEAD /apk/game.apk"));
        // The install is seen through the logged Android startActivity call.
        Assert.True(Has("[AndroidJava] com.unity3d.player.UnityPlayerActivity.startActivity(android.content.Intent)"));
        Assert.True(Run(() => Part<UILabel>("BarLabel").text == AppDefConfig.Instance.strTipsDownAppEnd && Part<UISprite>("Bar").fillAmount == 1, 2));
        // A new app download ends the start here, so Record is never registered.
        Assert.False(Registered("Record"));

        // Setting the state directly shows the no-free-space alert text and hides the left button.
        Mvo.m_updateState = UpdateState.NoFreeSpace;
        Assert.True(Run(() => Part<UILabel>("ObjAlert/Txt").text == AppDefConfig.Instance.strTipsNoFreeSpace, 2));
        Assert.False(Part<Transform>("ObjAlert/BtnLeft").gameObject.activeSelf);
    }

    [Fact]
    public void DownModulesFetchesAModuleAndFilesFlaggedMissingAreSavedByTheAutosave()
    {
        var config = new DynLoadConfigData();
        // Module "m" lists one file of 11 bytes, the length of "module file", with an empty md5
        // and the DynLoad flag.
        config.dicResModules["m"] = new List<UpdateFileInfo> { new UpdateFileInfo { name = "extra/module", md5 = "", size = 11, location = UpdateFileTag.DynLoad } };
        cdn.Reset("1.0.0:2:2:", "extra/module", "module file", "location.txt", "extra/module 2\n");
        // Replaces dynmoduleres.bytes inside the packed config/proxy bundle with this module
        // config.
        cdn.Put("config/proxy", Bundle(Repo("host/bin/Debug/Cdn/Android/config/proxy"), "dynmoduleres.bytes", PelviLioUpdateUtils.SerializeToBytes(config)));
        Fresh();
        Begin();
        Assert.True(Run(() => Registered("Record")), "no OnUpdateFinish");
        Assert.False(File.Exists(Persistent("extra/module")));
        var rm = PelviLioResourceManager.Instance;
        int answer = -2;
        // An unknown module answers 0.
        rm.DownModules("none", r => answer = r);
        Assert.Equal(0, answer);
        // The loop re-asks for "m" each time the answer is 0, marking the request as pending with
        // -3, and waits for 1, a finished download.
        Assert.True(Run(() => { if (answer == 0) { answer = -3; rm.DownModules("m", r => answer = r); } return answer == 1; }, 10)); // once the config is read
        Assert.Equal("module file", File.ReadAllText(Persistent("extra/module")));
        Assert.Equal(UpdateFileTag.DynLoad | UpdateFileTag.InLocalPath, Table().dicResInfo["extra/module"].location);

        rm.FlagMissingLuaFile("luabytes/Main");
        rm.FlagMissingResFile("extra/module");
        // Eight frames are 2 s of game time, not long enough for the autosave, so the table still
        // holds version 2.
        for (int i = 0; i < 8; i++) EngineLoop.RunFrame(); // 2 s of game time: not saved yet
        Assert.Equal("2", Table().strResVersion);
        // IOException is caught because the table may be read while the autosave is writing it.
        Assert.True(Run(() => { try { return Table().strResVersion == "1"; } catch (IOException) { return false; } }, 5), "no autosave");
        UpdateFileInfoDic table = Table();
        // The autosave lowers the res version to "1" and writes md5 "0" for both flagged entries.
        Assert.Equal(new[] { "1", "0", "0" }, new[] { table.strResVersion, table.dicLuaInfo["luabytes/Main"].md5, table.dicResInfo["extra/module"].md5 });
    }

    [Fact]
    public void SilentDownloadGetsTheBackgroundFilesRetriesFailuresAndABundleLoaderFetchesAMissingOneOnDemand()
    {
        // extra/later and extra/bad are background files (32). extra/ondemand and extra/asked are
        // flag 2, so none of them are fetched by the start.
        cdn.Reset("1.0.0:2:2:", "extra/later", "later", "extra/bad", "bad", "extra/asked", "asked",
            "location.txt", "extra/later 32\nextra/bad 32\nextra/ondemand 2\nextra/asked 2\n");
        cdn.Put("extra/ondemand", Bundle(null, "ondemand.txt", System.Text.Encoding.UTF8.GetBytes("on demand")));
        Fresh();
        Begin();
        Assert.True(Run(() => Registered("Record")), "no OnUpdateFinish");
        var lci = PelviLioSingleton<PelviLioLuaToCsInterface>.Instance;
        lci.StartSilentDown();
        // Stopping right after starting must keep extra/later unrequested for the following
        // second.
        lci.StopSilentDown();
        Run(() => false, 1);
        Assert.Equal(0, cdn.Count("GET /Android/extra/later?"));

        lci.StartSilentDown();
        // At least two failed attempts at extra/bad, which the server always corrupts, show that
        // failures are retried.
        Assert.True(Run(() => TestEnv.CountLogs("down file faild! name:extra/bad") >= 2 && File.Exists(Persistent("extra/later")), 10));
        Assert.Equal(1, cdn.Count("GET /Android/extra/later?"));
        // The in-memory table, not the saved assetlist, carries the background flag plus
        // InLocalPath.
        Assert.Equal(UpdateFileTag.IsDownBackground | UpdateFileTag.InLocalPath, PelviLioUpdateManager.Instance.dataFileVersion.dicResInfo["extra/later"].location);

        lci.LoadFile(new[] { "extra/asked" });
        UnityEngine.Object got = null;
        // extra/ondemand is not local, so loading it has to download the bundle first.
        PelviLioResourceManager.Instance.Load("extra/ondemand", (a, p) => got = a);
        Assert.True(Run(() => got != null && File.Exists(Persistent("extra/asked")), 10), "no on-demand download");
        Assert.Equal("on demand", ((TextAsset)got).text);
        lci.StopSilentDown();
    }

    [Fact]
    public void VersionCompareAnswersByAppPartThenResourceAndCodeParts()
    {
        PelviLioUpdateManager manager = Manager();
        int answer = -2;
        Func<string, string, int> compare = (local, server) =>
        {
            File.WriteAllText(Persistent("version.txt"), local);
            cdn.Put("version.txt", server);
            answer = -2;
            // Each call swaps both version files and waits up to 5 s for the callback.
            manager.CompareVersion(r => answer = r);
            Assert.True(TestEnv.RunUntil(() => answer != -2, 5));
            return answer;
        };
        Directory.CreateDirectory(Application.persistentDataPath);
        Assert.Equal(0, compare("1.0.0:2:2:", "1.0.0:2:2:"));
        Assert.Equal(2, compare("1.0.0:2:2:", "1.0.0:3:2:"));
        Assert.Equal(2, compare("1.0.0:2:2:", "1.0.0:2:3:"));
        // Any higher server app part answers 1, e.g. 1.0.9 against 1.1.0.
        Assert.Equal(1, compare("1.0.0:2:2:", "1.0.1:2:2:"));
        Assert.Equal(1, compare("1.0.9:2:2:", "1.1.0:2:2:"));
        // A local app part ahead of the server still answers 2 when the server's res part is
        // higher (3 over 2).
        Assert.Equal(2, compare("1.2.0:2:2:", "1.1.5:3:2:"));
        // When the local app is ahead and the other parts are equal, the answer is 0.
        Assert.Equal(0, compare("2.0.0:2:2:", "1.9.9:2:2:"));
        File.Delete(Persistent("version.txt"));
        manager.CompareVersion(r => answer = r);
        // With no local version.txt, the answer is -1 at once, without running frames.
        Assert.Equal(-1, answer);
        PelviLioResourcePath.SetCdnPath("127.0.0.1:9", "");
        // An unreachable CDN on port 9 also answers -1.
        Assert.Equal(-1, compare("1.0.0:2:2:", "1.0.0:2:2:"));
    }

    [Fact]
    public void AFailedCdnInfoRequestRetriesTheVersionCompareOncePerSecond()
    {
        PelviLioUpdateManager manager = Manager();
        PelviLioResourcePath.SetCdnPath("127.0.0.1:9", ""); // a dead CDN as root (the last known one, or none)
        // A JSON array of ten strings. The first is cdn.php on the dead host, the fifth is
        // whitelist.php on the server.
        PelviLioResourcePath.strRequestListInfo = "[\"http://127.0.0.1:9/cdn.php\",\"\",\"\",\"\",\"" + cdn.Url + "/whitelist.php\",\"\",\"\",\"\",\"\",\"\"]";
        // 0.1 s per frame means ten frames for each second of game time.
        EngineLoop.FrameDelta = 0.1f;
        manager.StartCoroutine(manager.Load(() => { }));
        Assert.True(TestEnv.RunUntil(() => TestEnv.CountLogs("no find the server version.txt") >= 3, 10));
        float from = Time.time;
        TestEnv.RunUntil(() => false, 2);
        Assert.True(Has("http://127.0.0.1:9/cdn.php?type=android"));
        // After three failures, the next 2 s of game time must add at least one retry, and no more
        // than one per second plus one.
        Assert.InRange(TestEnv.CountLogs("no find the server version.txt") - 3, 1, Time.time - from + 1);
    }

    [Fact]
    public void TheDownloadListTakesChangedAndNewFilesButDynamicAndBackgroundOnesOnlyWhenALocalCopyIsStale()
    {
        Fresh();
        Directory.CreateDirectory(Persistent("d"));
        File.WriteAllText(Persistent("d/good"), "good");
        File.WriteAllText(Persistent("d/stale"), "old");
        // Every entry has size 4, so the expected size is four times the number of listed files.
        Func<string, string, int, UpdateFileInfo> e = (n, md5, loc) => new UpdateFileInfo { name = n, md5 = md5, size = 4, location = loc };
        var local = new[] { e("same", "1", 1), e("changed", "1", 1), e("gone", "1", 1) }.ToDictionary(x => x.name);
        var server = new[] { e("same", "1", 0), e("changed", "2", 0), e("new", "3", 0), e("d/dyn", "4", 2), e("d/back", "5", 32),
            e("d/good", PelviLioUpdateUtils.GetMD5("good"), 2), e("d/stale", "6", 32) }.ToDictionary(x => x.name);
        var current = new Dictionary<string, UpdateFileInfo> { { "old", e("old", "0", 0) } };

        var wait = new PelviLioWaitForGetDownList("1", "2", local, server, current);
        Assert.True(TestEnv.RunUntil(() => !wait.keepWaiting, 5));
        // changed differs by md5 and new is missing locally. d/dyn and d/back have no local copy,
        // so they are skipped. d/good matches its local copy. d/stale's local copy does not match
        // md5 "6".
        Assert.Equal(new[] { "changed", "new", "d/stale" }, wait.downList.Select(x => x.name));
        // 12 is 3 listed files of 4 bytes each.
        Assert.Equal(12, wait.size);
        Assert.Equal(new[] { "same", "d/good" }, current.Keys);
        // d/good is taken into current with 3, its flag 2 plus 1.
        Assert.Equal(3, current["d/good"].location);

        // With equal versions, nothing is listed and current ends with local's keys.
        wait = new PelviLioWaitForGetDownList("2", "2", local, server, current);
        Assert.True(TestEnv.RunUntil(() => !wait.keepWaiting, 5));
        Assert.Empty(wait.downList);
        Assert.Equal(local.Keys, current.Keys);
    }

    [Fact]
    public void TheDownloaderChecksMd5InflatesZippedEntriesAndListsFailures()
    {
        cdn.Reset("1.0.0:2:2:", "r/plain", "plain", "r/zip", "zipped zipped zipped", "r/any", "any", "r/wrong", "wrong", "luabytes/L", "return 1",
            "location.txt", "r/zip 4\n");
        PelviLioUpdateManager manager = Manager();
        Func<string, int, UpdateFileInfo> e = (n, loc) =>
        {
            byte[] raw = File.ReadAllBytes(Path.Combine(cdn.Dir, n));
            // The md5 covers the zlib-compressed bytes when flag 4 is set, and the raw file
            // otherwise.
            return new UpdateFileInfo { name = n, md5 = PelviLioUpdateUtils.GetMD5((loc & 4) != 0 ? PelviLioZlibCompress.CompressBytes(raw) : raw), location = loc };
        };
        var list = new List<UpdateFileInfo> { e("r/plain", 0), e("r/zip", 4), e("luabytes/L", 12), e("r/any", 16), e("r/wrong", 0),
            new UpdateFileInfo { name = "r/missing", md5 = "", location = 16 } };
        // Flag 16 entries are saved without the md5 check, so "not checked" still passes.
        // r/missing, with flag 16, fails because it is absent from the CDN.
        list[3].md5 = "not checked";
        // "ffff" never matches, so r/wrong fails once, logged with state 2.
        list[4].md5 = "ffff";
        var table = new UpdateFileInfoDic();
        var helper = new PelviLioDownResHelper(manager, table, list, null);
        Assert.True(TestEnv.RunUntil(() => !helper.keepWaiting, 10));

        Assert.Equal("plain", File.ReadAllText(Persistent("r/plain")));
        Assert.Equal("zipped zipped zipped", File.ReadAllText(Persistent("r/zip")));
        Assert.Equal("return 1", File.ReadAllText(Persistent("luabytes/L")));
        Assert.Equal("any", File.ReadAllText(Persistent("r/any")));
        Assert.False(File.Exists(Persistent("r/wrong")) || File.Exists(Persistent("r/missing")));
        Assert.True(TestEnv.CountLogs("down file faild! name:r/wrong state:2:") == 1);
        Assert.Equal(new[] { "r/missing", "r/wrong" }, helper.listFail.Select(x => x.name).OrderBy(x => x));
        // Failed entries come back with md5 "0".
        Assert.True(helper.listFail.All(x => x.md5 == "0"));
        // Saved entries gain 1 (0→1, 4→5, 16→17), the same as the InLocalPath seen in other tests.
        // The failed ones are not in the table.
        Assert.Equal(new[] { "r/any:17", "r/plain:1", "r/zip:5" }, table.dicResInfo.Values.Select(x => x.name + ":" + x.location).OrderBy(x => x));
        // luabytes files go to dicLuaInfo, and 12 becomes 13.
        Assert.Equal(13, table.dicLuaInfo["luabytes/L"].location);
    }
}
