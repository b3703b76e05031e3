/*
 * Each test boots the Lua layer with Boot, calls Lua functions by name and checks the
 * tab-separated lines the script logs, found through TestEnv.CountLogs. Boot must come first: it
 * fills a persistent folder from TestEnv.Fresh with Main, a small Helper module and the zipped
 * shader bundle, creates the "LuaManager" object, replaces the "Lua" proxy and waits for the
 * script's MainStart line. Dispose removes the proxy again, clears the streaming assets path that
 * the back-to-login test sets and resets EngineLoop, so that state does not carry into the next
 * test.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.CompilerServices;
using LuaInterface;
using Soldevio.Core;
using Soldevio.SDK;
using UnityEngine;
using Xunit;

// The Lua layer as the start makes it (NhLuaProxy -> PelviLioLuaLoadManager on "LuaManager", Main from persistent/luabytes),
// with tests/data/lua/TestMain.lua as the entry script: one Lua function per job, called by name.
public class LuaTests : IDisposable
{
    /// <summary>
    /// CallerFilePath fills f with this source file's path at compile time, so the folder above its
    /// own folder is taken as the repository root, whatever the working directory is.
    /// </summary>
    static string Repo([CallerFilePath] string f = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(f), ".."));
    static bool Has(string line) => TestEnv.CountLogs(line) > 0;

    static void Bundle(string persistent, string name, string file)
    {
        string dst = Path.Combine(persistent, file);
        Directory.CreateDirectory(Path.GetDirectoryName(dst));
        // The whole folder under Assets/Bundles becomes one zip at persistent/file; its parent
        // folders are created first because the zip method does not create them.
        ZipFile.CreateFromDirectory(Path.Combine(Repo(), "Assets/Bundles", name), dst);
    }

    static PelviLioLuaLoadManager Boot()
    {
        string persistent = TestEnv.Fresh();
        Directory.CreateDirectory(Path.Combine(persistent, "luabytes"));
        File.Copy(Path.Combine(Repo(), "tests/data/lua/TestMain.lua"), Path.Combine(persistent, "luabytes", "Main"));
        // Written as plain Lua source, which the script loads with require; the "require\t42"
        // check reads its value back.
        File.WriteAllText(Path.Combine(persistent, "luabytes", "Helper"), "return { v = 42 }");
        Bundle(persistent, "shader/shaderobj", "shader/shaderobj");
        new GameObject("LuaManager");
        // Any "Lua" proxy still registered is removed before the new one goes in, so each boot
        // starts its own Lua layer.
        PelviLioSingleton<NhAppFacde>.Instance.RemoveProxy("Lua");
        PelviLioSingleton<NhAppFacde>.Instance.RegisterProxy(new NhLuaProxy());
        Assert.True(TestEnv.RunUntil(() => Has("MainStart"), 5), "Lua did not start");
        return PelviLioLuaLoadManager.Instance;
    }

    public void Dispose()
    {
        PelviLioSingleton<NhAppFacde>.Instance.RemoveProxy("Lua");
        Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", null);
        EngineLoop.Reset();
    }

    [Fact]
    public void LuaCallsWrapsOfEachKindAndAWrongArgumentIsALuaError()
    {
        var m = Boot();
        var go = new GameObject("root");
        new GameObject("kid").transform.SetParent(go.transform);
        m.CallFunction("Wraps", (object)go);
        Assert.True(Has("static\ttrue\t900150983cd24fb0d6963f7d28e17f72"));
        Assert.True(Has("instance\tSoldevio.Core.PelviLioByteWriter\tuserdata\t8\t258\thi\ttrue"));
        Assert.True(Has("singleton\tSoldevio.Core.PelviLioLuaToCsInterface\tfalse"));
        Assert.True(Has("overloads\t-1\t3\t2\t9"));
        Assert.True(Has("enum\tPingPong\ttrue"));
        Assert.True(Has("child\ttrue\tkid (UnityEngine.GameObject)"));
        // Each named bad call logs its name, false and the error text, so a wrong argument comes
        // back to Lua as an error and does not end the run.
        Assert.All(new[] { "wrong type", "wrong count", "number for enum", "nil object" }, n => Assert.True(Has(n + "\tfalse\t"), n));
        Assert.True(Has("no overload\tfalse\tinvalid arguments to method: Soldevio.Core.NxTweenPosition.Begin"));
        Assert.True(Has("silent down\ttrue"));
        Assert.True(Has("require\t42"));
        Assert.True(Has("modules\ttrue\ttrue\ttrue"));         // the run went on after the errors
    }

    [Fact]
    public void CSharpCallsLuaFunctionsAndTablesAndAMissingOneIsNothing()
    {
        var m = Boot();
        object[] r = m.LazyCall("Values", 1, 2.5);
        // The arguments 1 and 2.5 come back as 3.5, and object equality holds only because that is
        // a boxed double.
        Assert.Equal(new object[] { 3.5, "two" }, new[] { r[0], r[1] });
        Assert.IsType<LuaTable>(r[2]);
        Assert.Null(r[3]);
        Assert.Equal(true, r[4]);
        Assert.Empty(m.LazyCall("NoSuchFunction"));
        m.CallFunction("NoSuchFunction");

        PelviLioSDKCallback.Instance.LoginSus("{\"uid\":1}");
        PelviLioSDKCallback.Instance.LoginFail("not in the table");
        PelviLioRecordCallback.Instance.OnResToStringOver("voice", new byte[] { 9, 8 });
        Assert.True(Has("SDKCallback.LoginSus\t{\"uid\":1}"));
        Assert.True(Has("RecordCallback\tvoice\tuserdata\t2\t9"));

        LuaTable role = m.GetTable("faceRoledata");
        Assert.Equal(12, role.GetInt("intServerId"));
        Assert.Equal("hero", role.GetString("strRoleName", "unlogin"));
        Assert.Equal(-1, role.GetInt("intRoleId", -1));
        Assert.Same(role.GetTable("nested"), role.GetOrNewTable("nested"));
        role.GetOrNewTable(5).Set("x", 1);
        Assert.Equal(1.0, role.GetTable(5)["x"]);
        Assert.Null(m.GetTable("noSuchTable"));
    }

    [Fact]
    public void DelegatesMadeFromLuaFunctionsAreCalledByCSharpAndTheirErrorsComeBackToLua()
    {
        var m = Boot();
        m.CallFunction("Delegates");
        // Polled with RunUntil, because the delegates may run on a later frame of the engine loop.
        Assert.True(TestEnv.RunUntil(() => Has("plain\tnx_clip (UnityEngine.Shader)\tp1") && Has("self\tme\tp2"), 5));
        m.CallFunction("FailingCallback");
        Assert.True(Has("callback error\tfalse\t"));
        Assert.Contains(TestEnv.Logs, l => l.StartsWith("callback error\tfalse\t") && l.Contains("boom"));
        Assert.True(Has("after error"));
    }

    [Fact]
    public void LooperCoroutinesPauseAndShutdownReachLua()
    {
        var m = Boot();
        m.CallFunction("Loop");
        Assert.True(TestEnv.RunUntil(() => Has("waited\ttrue"), 5));
        // OnApplicationPause is non-public, so it is called through reflection with true, as for a
        // pause.
        typeof(PelviLioLuaLoadManager).GetMethod("OnApplicationPause", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m, new object[] { true });
        Assert.True(Has("pause\ttrue\tnumber"));
        PelviLioSingleton<NhAppFacde>.Instance.RemoveProxy("Lua");
        Assert.True(Has("quit") && Has("destroy"));
        // Removing the proxy shuts the Lua layer down: the script logs quit and destroy, and the
        // manager instance is gone.
        Assert.Null(PelviLioLuaLoadManager.Instance);
    }

    [Fact]
    public void BackToLoginFromLuaClosesLuaAndStartsAFreshOne()
    {
        var first = Boot();
        // The restarted layer reads from this streaming assets path; Dispose clears it again.
        Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", Path.Combine(Repo(), "host/bin/Debug/Assets/StreamingAssets"));
        first.CallFunction("Back");
        Assert.True(TestEnv.RunUntil(() => TestEnv.CountLogs("MainStart\t1\t") == 2, 10));
        Assert.True(Has("quit") && Has("destroy"));
        Assert.False(PelviLioSingleton<PelviLioLuaToCsInterface>.Instance.isBackToLogin);
        Assert.NotSame(first, PelviLioLuaLoadManager.Instance);
    }
}
