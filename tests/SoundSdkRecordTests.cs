/*
 * Boots the game once per test on one platform setting, lets the Lua entry script run the job
 * named in SOUND_JOB, then checks the log lines it writes, the AudioSource objects under the main
 * camera and the SDK, record and client-error state. Boot resets the SDK and record interfaces,
 * clears three singleton instances, fills a fresh persistent folder with sound bundles, the Lua
 * script and a zipped shader bundle, runs one frame and then invokes OnUpdateFinish directly. Wait
 * and Has poll the captured log through TestEnv. Dispose resets the engine loop and clears both
 * variables, so the next test boots from its own settings.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using Soldevio.Core;
using Soldevio.Resource;
using Soldevio.SDK;
using UnityEngine;
using Xunit;

// Sound, platform SDK, voice record, platform info and the Bugly log hook, each run from the start (InitModules as
// ApplicationStart.OnUpdateFinish calls it) with tests/data/sound/Main.lua as the entry script, on both platform settings
// where the code has a platform branch.
public class SoundSdkRecordTests : IDisposable
{
    /// <summary>
    /// Set by Boot, so Bundle and the record test's file paths depend on Boot having run first.
    /// </summary>
    string persistent;

    public void Dispose()
    {
        EngineLoop.Reset();
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", null);
        Environment.SetEnvironmentVariable("SOUND_JOB", null);
    }

    /// <summary>
    /// Resolved from the test binary's folder two levels up; the trailing slash matters because
    /// Bundle and the shader zip join it with + rather than Path.Combine.
    /// </summary>
    static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../data/sound/");

    // A file where the loader reads it: tone1s is a sound bundle (its main asset a 1 s .wav).
    void Bundle(string source, params string[] path)
    {
        // The segments are joined in order, e.g. ("sound", "bgm/town") gives
        // persistent/sound/bgm/town; overwrite is on, so copying the same target twice does not
        // throw.
        string to = Path.Combine(persistent, Path.Combine(path));
        Directory.CreateDirectory(Path.GetDirectoryName(to));
        File.Copy(Data + source, to, true);
    }

    /// <summary>
    /// Setting the non-public static field to null makes the next Instance access build a new
    /// object; GetField returns null for a wrong name, so a typo fails here with a
    /// NullReferenceException.
    /// </summary>
    static void ClearStatic(Type t, string field) => t.GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

    // The start on one platform setting, up to Lua's MainStart(job): content in the persistent folder as the loaders read it.
    void Boot(string platform, string job)
    {
        persistent = TestEnv.Fresh(platform);
        string data = Path.Combine(persistent, "data");
        Directory.CreateDirectory(Path.Combine(data, "Resources"));
        // The file is written under the data folder that UNITY_DATA_PATH points to on the next
        // line.
        File.WriteAllText(Path.Combine(data, "Resources", "apk_config.txt"), "20240101;wan;debug;false;false;1");
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", data);
        // The job name comes back in the "MainStart <job>" line that Boot waits for at its end.
        Environment.SetEnvironmentVariable("SOUND_JOB", job);
        // Without these resets, instances built against an earlier test's destroyed scene would be
        // reused.
        PelviLioSDKInterface.Reset();
        PelviLioRecordInterface.Reset();
        ClearStatic(typeof(PelviLioPlatformIterface), "m_instance");
        ClearStatic(typeof(PelviLioSoundManager), "m_instance");
        ClearStatic(typeof(PelviLioSingleton<PelviLioGameSoundPool>), "m_instance");

        string shaders = Path.Combine(persistent, "shader", "shaderobj");
        Directory.CreateDirectory(Path.GetDirectoryName(shaders));
        // Data + "../../../" goes from tests/data/sound up to the repository root; the shader
        // folder is stored as a single zip file named shaderobj.
        ZipFile.CreateFromDirectory(Data + "../../../Assets/Bundles/shader/shaderobj", shaders);
        // Every sound name gets the same one-second bundle under its lower-case path, e.g. Lua's
        // "Bgm/Town" is read from sound/bgm/town.
        foreach (string p in new[] { "effecthit", "effectcoin", "bgm/town", "musictwo", "effect/coin" }) Bundle("tone1s", "sound", p);
        // Stored as luabytes/Main with no extension.
        Bundle("Main.lua", "luabytes", "Main");

        // Both the request-info URL and the error upload point at the loopback address, so nothing
        // leaves the machine.
        PlayerPrefs.SetString("strRequestInfoUrl", "http://127.0.0.1:9/list.php");
        PlayerPrefs.SetString("strIp", "127.0.0.1"); // client-error upload goes nowhere
        PlayerPrefs.SetInt("intPhpPort", 9);
        // The sound manager parents its AudioSources under this MainCamera-tagged object, which is
        // where Source and Playing search.
        new GameObject("Main Camera").AddComponent<Camera>().tag = "MainCamera";
        new GameObject("LuaManager");
        var start = new GameObject("Start").AddComponent<ApplicationStart>();
        // One frame runs ApplicationStart's startup before OnUpdateFinish is called by reflection,
        // skipping the update step.
        EngineLoop.RunFrame();
        typeof(ApplicationStart).GetMethod("OnUpdateFinish", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(start, null);
        Assert.True(TestEnv.RunUntil(() => Has("MainStart " + job)), "Lua did not start");
    }

    static bool Has(string line) => TestEnv.CountLogs(line) > 0;
    static void Wait(string line) => Assert.True(TestEnv.RunUntil(() => Has(line), 20), "missing: " + line);

    /// <summary>
    /// Inactive objects are included; First throws if no source has that name.
    /// </summary>
    static AudioSource Source(string name) =>
        GameObject.FindGameObjectWithTag("MainCamera").GetComponentsInChildren<AudioSource>(true).First(a => a.gameObject.name == name);

    static bool Playing(string name) =>
        GameObject.FindGameObjectWithTag("MainCamera").GetComponentsInChildren<AudioSource>(true).Any(a => a.gameObject.name == name && a.isPlaying);

    [Fact]
    public void SoundFromLuaPlaysPausesResumesSetsVolumesAndFreesFinishedEffects()
    {
        Boot("LinuxPlayer", "sound");
        // The job logs tab-separated values, e.g. "sound resumed", true, 0.3, where 0.3 is the
        // Bgm/Town volume checked just below.
        Wait("sound playing\ttrue\ttrue\ttrue");
        Wait("sound paused\tfalse");
        Wait("sound resumed\ttrue\t0.3");
        Assert.Equal(0.3f, Source("Bgm/Town").volume, 3);
        Assert.True(Source("Bgm/Town").loop);
        // The clip length comes from the one-second tone every bundle holds.
        Assert.Equal(1f, Source("Bgm/Town").clip.length, 3);
        Wait("sound effects over\tfalse\tfalse\ttrue");
        // Finished effects are deactivated rather than destroyed, so Source still finds them.
        Assert.All(new[] { "EffectHit", "EffectCoin" }, n => Assert.False(Source(n).gameObject.activeSelf));
        Wait("sound muted 0.0 0.0");
        Wait("sound unmuted 1.0 0.3");
        Wait("sound stopped\tfalse");
        Wait("sound done");
        // One more frame lets the objects removed at "sound done" disappear before checking that
        // no AudioSource remains.
        EngineLoop.RunFrame();
        Assert.Empty(GameObject.FindGameObjectWithTag("MainCamera").GetComponentsInChildren<AudioSource>(true));
    }

    [Theory, InlineData("LinuxPlayer"), InlineData("Android")]
    public void SdkResultsReachLuaWithThePersistedIdentityAndEscapeAsksForExit(string platform)
    {
        Boot(platform, "sdk");
        Wait("sdk waiting for exit");
        // The uid persisted in PlayerPrefs must match the uid in both login callbacks.
        string uid = PlayerPrefs.GetString("LoginAccId");
        Assert.False(string.IsNullOrEmpty(uid));
        Assert.Equal(2, TestEnv.CountLogs("SDKCallback.LoginSus {\"uid\":\"" + uid + "\""));
        Assert.True(Has("sdk clipboard hello"));
        Assert.True(Has("sdk uuid " + SystemInfo.deviceUniqueIdentifier));
        // Only the Android setting reports channel_id 4; desktop reports an empty one.
        Assert.True(Has(platform == "Android" ? "sdk info {\"game_channel_id\":\"\",\"channel_id\":\"4\"" : "sdk info {\"game_channel_id\":\"\",\"channel_id\":\"\""));
        Assert.True(Has("SDKCallback.FacebookShareBack {\"intResult\" : 1}"));
        Assert.True(Has("SDKCallback.PayBack {\"intResult\" : 3}"));
        Assert.True(Has("SDKCallback.LogOut "));
        // The exit UI appears only after Escape is pressed; the key is released afterwards so it
        // does not stay down.
        Assert.False(Has("SDKCallback.ShowExitUI"));
        Input.SetKey(KeyCode.Escape, true);
        Wait("SDKCallback.ShowExitUI ");
        Input.SetKey(KeyCode.Escape, false);
    }

    [Theory, InlineData("LinuxPlayer"), InlineData("Android")]
    public void VoiceFileWrittenFromLuaIsReadBackAndAMissingOneGivesErrorEvent(string platform)
    {
        Boot(platform, "record");
        Wait("RecordCallback.OnConvertOver voice1.amr");
        Assert.Equal("voice-bytes", File.ReadAllText(Path.Combine(persistent, "record", "voice1.amr")));
        Assert.True(Has("record exists\ttrue\tfalse"));
        // Android returns empty values where desktop returns 0, hence the double space.
        Assert.True(Has(platform == "Android" ? "record return  lazy " : "record return 0 lazy 0"));
        Wait("RecordCallback.OnResToStringOver voice1.amr voice-bytes");
        // A missing file raises ErrorEvent with the action, the file URL and the file name
        // separated by "|".
        Wait("RecordCallback.ErrorEvent upload|file://" + persistent + "/record/nothing.amr|nothing.amr");
    }

    [Theory, InlineData("LinuxPlayer"), InlineData("Android")]
    public void PlatformInfoGivesChannelAtStartAndFreeDiskCheck(string platform)
    {
        Boot(platform, "none");
        var info = PelviLioPlatformIterface.Instance;
        if (platform == "LinuxPlayer")
        {
            Assert.Equal("4", UpdateParmsData.strChanneld);
            // On desktop any size passes, even long.MaxValue / 4 bytes.
            Assert.True(info.IsEnoughFreeDisk(long.MaxValue / 4));
            return;
        }
        // Free bytes shifted right by 20 give whole MB. With freeMb = 1000, asking 250 MB needs 2
        // × 250 + 20 = 520 and passes; asking 501 MB needs 1022 and fails.
        long freeMb = new DriveInfo(Path.GetPathRoot(persistent)).AvailableFreeSpace >> 20;
        Assert.True(info.IsEnoughFreeDisk(freeMb / 4 << 20));           // twice the download and 20 MB must be free
        Assert.False(info.IsEnoughFreeDisk((freeMb / 2 + 1) << 20));
    }

    [Fact]
    public void LogsReachTheClientErrorRecordThroughTheBuglyCallback()
    {
        Boot("Android", "none");
        // An error log is expected to land in the ClientError proxy's strFaceError list with the
        // same message.
        Debug.LogError("bugly check");
        var proxy = (PelviLioBugUploadProxy)NhAppFacde.Instance.RetrieveProxy(NhAppFacde.ClientError);
        Assert.Contains(proxy.data["strFaceError"], d => d.strMessage == "bugly check");
    }

    // Rules the jobs rest on, through the manager directly.
    [Fact]
    public void EffectLimitMusicReplacesMusicEnableSoundRestoresAndStopSoundTakesThePrefix()
    {
        Boot("LinuxPlayer", "none");
        var s = PelviLioSoundManager.Instance;
        // Three plays with a limit of 2 leave exactly two EffectHit sources playing.
        for (int i = 0; i < 3; i++) s.PlaySound("EffectHit", false, 2);
        s.PlaySound("EffectCoin", true);
        s.PlaySound("Bgm/Town", true);
        var cam = GameObject.FindGameObjectWithTag("MainCamera");
        Assert.True(TestEnv.RunUntil(() => Playing("Bgm/Town") && Playing("EffectCoin")));
        Assert.Equal(2, cam.GetComponentsInChildren<AudioSource>(true).Count(a => a.gameObject.name == "EffectHit" && a.isPlaying));

        // Starting a second music track stops Bgm/Town and makes it inactive.
        s.PlaySound("MusicTwo", true);
        Assert.True(TestEnv.RunUntil(() => Playing("MusicTwo")));
        Assert.False(Playing("Bgm/Town") || s.IsActiving("Bgm/Town"));

        s.fltSoundVolume = 0.5f;
        s.EnableSound(false);
        s.EnableSound(false);                                       // a second disable keeps the saved volumes
        Assert.Equal(0f, Source("EffectCoin").volume);
        // Re-enabling restores the saved effect volume of 0.5 and the music volume of 0.8.
        s.EnableSound(true);
        Assert.Equal(0.5f, Source("EffectCoin").volume);
        Assert.Equal(0.8f, Source("MusicTwo").volume, 3);

        s.StopSound("EffectCoin");
        s.StopSound("MusicTwo");
        Assert.False(s.IsActiving("EffectCoin") || s.IsActiving("MusicTwo"));
        // A name with a folder prefix is stopped by that same full name.
        s.PlaySound("Effect/Coin", true);
        Assert.True(TestEnv.RunUntil(() => Playing("Effect/Coin")));
        s.StopSound("Effect/Coin");
        Assert.False(s.IsActiving("Effect/Coin"));
    }
}
