/*
 * Five tests boot the whole module set through Boot and call named functions of NetMain.lua,
 * checking the tab-separated lines it logs; the last three drive PelviLioGameNetWork and
 * PelviLioKeyWordTools directly. Server frames are built with Frame, which puts a four-byte total,
 * a two-byte command and a zip flag before the body, while the client sends a two-byte total and a
 * two-byte command; EchoServer turns one into the other. EchoServer and HttpServer serve loopback
 * ports on background threads, and FreePort picks a port that is free when it returns, used both
 * to bind HttpServer and as a port with no listener. Dispose disconnects the game network,
 * destroys the modules, stops bug uploads and resets EngineLoop between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Soldevio.Core;
using UnityEngine;
using Xunit;

// Network from Lua as the start joins it: NhModulesLoader registers the proxies (Lua from persistent/luabytes with
// tests/data/network/NetMain.lua, the word tree from the config/proxy bundle, the client-error upload), ApplicationStart's
// FixedUpdate pumps the game connection; stand-in servers are local listeners on loopback ports.
public class NetworkTests : IDisposable
{
    static string Repo([CallerFilePath] string f = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(f), ".."));
    static bool Has(string line) => TestEnv.CountLogs(line) > 0;
    static List<string> Lines(string start) { lock (TestEnv.Logs) return TestEnv.Logs.Where(l => l.StartsWith(start)).ToList(); }

    static KeyWordTreeB Tree(IEnumerable<string> words)
    {
        var tree = new KeyWordTreeB();
        foreach (string w in words) tree.Insert(w, tree);
        return tree;
    }

    static PelviLioLuaLoadManager Boot()
    {
        string persistent = TestEnv.Fresh();
        PlayerPrefs.SetString("strRequestInfoUrl", "http://127.0.0.1:9/list.php");
        Directory.CreateDirectory(Path.Combine(persistent, "luabytes"));
        Directory.CreateDirectory(Path.Combine(persistent, "config"));
        File.Copy(Path.Combine(Repo(), "tests/data/network/NetMain.lua"), Path.Combine(persistent, "luabytes", "Main"));
        Directory.CreateDirectory(Path.Combine(persistent, "shader"));
        ZipFile.CreateFromDirectory(Path.Combine(Repo(), "Assets/Bundles/shader/shaderobj"), Path.Combine(persistent, "shader", "shaderobj"));
        // Empty lines and lines starting with '#' are left out of the tree, which is saved with
        // protobuf-net as data_chat_key_word.bytes and then zipped as the config/proxy bundle.
        string words = Path.Combine(Repo(), "Assets/Bundles/config/proxy/data_chat_key_word.txt");
        string proxy = Path.Combine(persistent, "proxy");
        Directory.CreateDirectory(proxy);
        using (Stream s = File.Create(Path.Combine(proxy, "data_chat_key_word.bytes")))
            ProtoBuf.Serializer.Serialize(s, Tree(File.ReadAllLines(words).Where(l => l.Length > 0 && l[0] != '#')));
        ZipFile.CreateFromDirectory(proxy, Path.Combine(persistent, "config", "proxy"));
        new GameObject("Main Camera").AddComponent<Camera>().tag = "MainCamera";
        new GameObject("LuaManager");
        new GameObject("Start").AddComponent<ApplicationStart>();
        // The word-tree state is static, so it is cleared here; the word test then waits until
        // this boot loads the tree again.
        PelviLioFilterWordProxy.isLoadKeyWord = false;
        PelviLioKeyWordTools.Instance.keyTreeB = null;
        // The field is non-public and static, so it is cleared through reflection, dropping any
        // instance left by an earlier test.
        typeof(Soldevio.SDK.PelviLioSDKInterface).GetField("m_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null); // this platform's SDK
        PelviLioSingleton<NhModulesLoader>.Instance.InitModules();
        Assert.True(TestEnv.RunUntil(() => Has("MainStart"), 5), "Lua did not start");
        return PelviLioLuaLoadManager.Instance;
    }

    public void Dispose()
    {
        PelviLioGameNetWork.Instance.Disconnect();
        PelviLioSingleton<NhModulesLoader>.Instance.DestroyModels();
        PelviLioBugUploadManager.Instance.SetUpload(false);
        EngineLoop.Reset();
    }

    static int FreePort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    static byte[] Frame(int cmd, byte[] body, int zip = 0, int total = -1)
    {
        // Any zip other than 0 compresses the body and is stored in byte 6; total, when given,
        // replaces the real length, as in Frame(205, empty, 0, 6), which claims 6 bytes for a
        // 7-byte frame.
        byte[] b = zip != 0 ? PelviLioZlibCompress.CompressBytes(body) : body;
        var f = new byte[b.Length + 7];
        // The first four bytes hold the total length with the header included, so a 3-byte body
        // gives 10.
        PelviLioBasicByteOperation.write(f, total < 0 ? f.Length : total);
        f[4] = (byte)(cmd >> 8); f[5] = (byte)cmd; f[6] = (byte)zip;
        Buffer.BlockCopy(b, 0, f, 7, b.Length);
        return f;
    }

    static byte[] Str(string text)
    {
        var w = new PelviLioByteWriter();
        w.WriteString(text);
        return w.ToArray();
    }

    static byte[] ReadFull(Stream s, int n)
    {
        var b = new byte[n];
        // Stream.Read may return fewer bytes than asked, so this loops until n bytes are in; a
        // read of 0 means the peer closed.
        for (int got = 0, r; got < n; got += r) if ((r = s.Read(b, got, n - got)) <= 0) throw new EndOfStreamException();
        return b;
    }

    // A game server as the stand-in: each client frame [u16 total][u16 cmd][body] is answered with the same cmd and body.
    static TcpListener EchoServer()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        new Thread(() =>
        {
            // Any exception, such as EndOfStreamException once the client closes, ends the thread
            // quietly.
            try
            {
                using (TcpClient c = l.AcceptTcpClient())
                {
                    Stream s = c.GetStream();
                    while (true)
                    {
                        byte[] h = ReadFull(s, 4);
                        // The client's two-byte total counts its four-byte header, so the body is
                        // the total minus 4: the frame 0,7,1,2,7,8,9 has a 3-byte body and is
                        // echoed with cmd 0x0102.
                        byte[] frame = Frame(h[2] << 8 | h[3], ReadFull(s, (h[0] << 8 | h[1]) - 4));
                        s.Write(frame, 0, frame.Length);
                    }
                }
            }
            catch (Exception) { }
        }) { IsBackground = true }.Start();
        return l;
    }

    static HttpListener HttpServer(out string root, List<string> got)
    {
        root = "http://127.0.0.1:" + FreePort();
        var h = new HttpListener();
        h.Prefixes.Add(root + "/");
        h.Start();
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    HttpListenerContext c = h.GetContext();
                    string body = new StreamReader(c.Request.InputStream).ReadToEnd();
                    // Each request is recorded as path and body under the lock on got, and
                    // answered with its method, path and body, the shape the Lua http checks look
                    // for.
                    lock (got) got.Add(c.Request.Url.AbsolutePath + " " + body);
                    byte[] answer = Encoding.UTF8.GetBytes("got " + c.Request.HttpMethod + " " + c.Request.Url.AbsolutePath + " " + body);
                    c.Response.OutputStream.Write(answer, 0, answer.Length);
                    c.Response.Close();
                }
            }
            catch (Exception) { }
        }) { IsBackground = true }.Start();
        return h;
    }

    [Fact]
    public void LuaConnectsSendsAndGetsFramesAndReconnectsAfterARefusalAndASendBeforeConnecting()
    {
        var m = Boot();
        TcpListener server = EchoServer();
        try
        {
            // The first port has no listener, so a connect is refused before Lua connects to the
            // echo server.
            m.LazyCall("Tcp", FreePort(), ((IPEndPoint)server.LocalEndpoint).Port);
            Assert.True(TestEnv.RunUntil(() => Has("tcp done"), 10));
            // After its prefix, the refused line carries the SocketException text, which is not
            // fixed, so it is mapped to one line before the ordered list is compared.
            Assert.Equal(new[] { "tcp 102 refused", "tcp 102\tgame/error", "tcp 103\tgame/", "tcp 101\tgame/Sus\ttrue", "tcp 1001\tfalse",
                "tcp 1002\t42\thi", "tcp 1003\ttrue", "tcp done\tfalse\tnil", "tcp 103\tgame/" },
                Lines("tcp ").Select(l => l.StartsWith("tcp 102\tgame/System.Net.Sockets.SocketException") ? "tcp 102 refused" : l));
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void LuaWritesAndReadsEveryTypeOfPayload()
    {
        Boot().CallFunction("Payload");
        // The magnitude of -9007199254740993 is 2^53 + 1, which no double holds exactly, so this
        // checks that 64-bit integers pass whole.
        Assert.True(Has("payload\t47\ttrue\t255\t-128\t-32768\t65535\t-2147483648\t4294967295\t-9007199254740993\t1099511627777\théllo\t3\t98\t99\t100\ttrue\tfalse"));
        Assert.True(Has("basic\t-2\t258\t-9007199254740993\t01 AB "));
        var w = new PelviLioByteWriter();                     // what Lua does not reach: null string and array, ToArray's reset
        w.WriteString(null); w.WriteByteArr(null);
        var r = new PelviLioByteReader(w.ToArray());
        // A null string reads back as "" and a null array as empty, leaving the reader at its end.
        Assert.Equal("", r.ReadString()); Assert.Empty(r.ReadByteArr()); Assert.True(r.isReadEnd);
        w.WriteInt(1);
        // ToArray empties the writer: only the int written after it comes out, as 0,0,0,1.
        Assert.Equal(new byte[] { 0, 0, 0, 1 }, w.ToArray());
    }

    [Fact]
    public void LuaHttpCallbacksGetTheTextOrFalseAndNil()
    {
        var m = Boot();
        var got = new List<string>();
        HttpListener http = HttpServer(out string root, got);
        try
        {
            // The second address uses a port nothing listens on; that call gives the "http closed"
            // line with false and nil.
            m.LazyCall("Http", root, "http://127.0.0.1:" + FreePort());
            Assert.True(TestEnv.RunUntil(() => Lines("http ").Count == 4, 10));
            Assert.True(Has("http get\ttrue\tgot GET /a "));
            Assert.True(Has("http post\ttrue\tgot POST /b b=1"));
            Assert.True(Has("http yield\ttrue\tgot POST /d y=2"));
            Assert.True(Has("http closed\tfalse\tnil"));
        }
        finally { http.Close(); }
    }

    [Fact]
    public void EachDistinctErrorIsPostedOnceWithTheRoleDataFromLua()
    {
        var m = Boot();
        var got = new List<string>();
        HttpListener http = HttpServer(out string root, got);
        try
        {
            // Uploads go to this test's HTTP server through this port.
            PlayerPrefs.SetInt("intPhpPort", new Uri(root).Port);
            Debug.LogWarning("a warning is not posted");
            // A new Guid makes the text unique, so only the post of this error matches, whatever
            // earlier tests posted.
            string text = "net test error " + Guid.NewGuid().ToString("N");
            m.CallFunction("Bug", text);
            Assert.True(TestEnv.RunUntil(() => { lock (got) return got.Any(g => g.Contains(Uri.EscapeDataString(text))); }, 10));
            // The condition is never true, so this only waits 0.5 for a second post of the same
            // error to arrive, which Assert.Single would then catch.
            TestEnv.RunUntil(() => false, 0.5f);
            lock (got)
            {
                string post = Assert.Single(got, g => g.Contains(Uri.EscapeDataString(text)));
                // Form fields are escaped, so the space in the role name arrives as %20; title and
                // content both carry the error text.
                Assert.StartsWith("/user/log_client.php server_id=7&role_id=1001&role_name=tester%20one&role_evn=linux&error_title=" +
                    Uri.EscapeDataString(text) + "&error_content=" + Uri.EscapeDataString(text), post);
                Assert.Contains("&error_content_cs=", post);
                Assert.EndsWith("&serverNum=7&account_name=acc-1&", post);
                Assert.DoesNotContain(got, g => g.Contains("warning"));
            }
        }
        finally { http.Close(); }
    }

    [Fact]
    public void LuaMasksBannedWordsFromTheLoadedTreeAndReadsTheDesktopKeyboardHeight()
    {
        var m = Boot();
        Assert.True(TestEnv.RunUntil(() => PelviLioKeyWordTools.Instance.keyTreeB != null, 5), "word tree not loaded");
        m.CallFunction("Words");
        Assert.True(Has("words\tno*s* or*!\ttrue\tfalse\tok\u2764"));
        Assert.Contains(TestEnv.Logs, l => l.StartsWith("keyboard\ttrue\t0.99"));
    }

    // Rules under the jobs, through the project's classes directly.

    [Fact]
    public void FramesSplitOrMergedOrZippedAreCutRightAndTheClientFramesItsOwn()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        var net = new PelviLioGameNetWork();
        var got = new List<string>();
        // Commands under 200 carry two strings and the rest carry one, so 101 gives "101:game/Sus"
        // and 201 gives "201:split".
        net.onSocketMessage = (cmd, r) => got.Add(cmd + ":" + r.ReadString() + (cmd < 200 ? "/" + r.ReadString() : ""));
        try
        {
            net.ConnectGame("127.0.0.1", ((IPEndPoint)l.LocalEndpoint).Port);
            using (TcpClient c = l.AcceptTcpClient())
            {
                Stream s = c.GetStream();
                // One pump runs Update with a 0.02 step and then sleeps briefly so socket work can
                // happen; it always returns true so it can sit inside a condition.
                Func<bool> pump = () => { net.Update(0, 0.02f); Thread.Sleep(5); return true; };
                Assert.True(SpinWait.SpinUntil(() => pump() && got.Count == 1, 3000));
                net.SendMessage(0x0102, new byte[] { 7, 8, 9 });
                net.SendMessage(0x0304);
                // 0,7,1,2,7,8,9 is total 7, cmd 0x0102 and three body bytes; 0,4,3,4 is total 4
                // with cmd 0x0304 and no body.
                Assert.Equal(new byte[] { 0, 7, 1, 2, 7, 8, 9, 0, 4, 3, 4 }, ReadFull(s, 11));

                byte[] one = Frame(201, Str("split")), two = Frame(202, Str("one")), three = Frame(203, Str("two")), zipped = Frame(204, Str("zipped"), 1);
                // The first frame arrives in three writes, bytes 0-2, 3-7 and the rest, cutting
                // both its length and its header, with pumps in between.
                foreach (int[] part in new[] { new[] { 0, 3 }, new[] { 3, 5 }, new[] { 8, one.Length - 8 } })
                {
                    s.Write(one, part[0], part[1]);
                    for (int i = 0; i < 5; i++) pump();
                }
                // Two plain frames and a zipped one come in a single write and must be cut apart
                // in order.
                byte[] merged = two.Concat(three).Concat(zipped).ToArray();
                s.Write(merged, 0, merged.Length);
                Assert.True(SpinWait.SpinUntil(() => pump() && got.Count == 5, 3000));
                Assert.Equal(new[] { "101:game/Sus", "201:split", "202:one", "203:two", "204:zipped" }, got);

                // A total of 6 is shorter than the 7-byte header, so the client reports 102
                // receive error and drops the connection.
                byte[] bad = Frame(205, new byte[0], 0, 6);
                s.Write(bad, 0, bad.Length);
                Assert.True(SpinWait.SpinUntil(() => pump() && got.Count == 6, 3000));
                Assert.Equal("102:game/receive error!", got[5]);
                Assert.False(net.bConnected);
            }
        }
        finally { net.Disconnect(); l.Stop(); }
    }

    [Fact]
    public void APeerCloseGives102AndAConnectTimeoutGives104ThenAReconnect103And101()
    {
        // Backlog 0 holding one connection of its own: a further connect waits unanswered.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start(0);
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        var net = new PelviLioGameNetWork();
        var got = new List<string>();
        net.onSocketMessage = (cmd, r) => got.Add(cmd + ":" + r.ReadString() + "/" + r.ReadString());
        try
        {
            net.ConnectGame("127.0.0.1", port);
            // This connection is accepted and then closed when the using block ends, which gives
            // the 102 on the following updates.
            using (TcpClient first = l.AcceptTcpClient())
                Assert.True(SpinWait.SpinUntil(() => { net.Update(0, 0.02f); return got.Count == 1; }, 3000));
            Assert.True(SpinWait.SpinUntil(() => { net.Update(0, 0.02f); Thread.Sleep(5); return got.Count == 2; }, 3000));
            Assert.Equal(new[] { "101:game/Sus", "102:game/receive error!" }, got);

            using (var plug = new TcpClient("127.0.0.1", port))
            {
                got.Clear();
                net.ConnectGame("127.0.0.1", port);
                // Each call passes a step of 1 rather than 0.02; six of them reach the 104 Timeout
                // the assert expects while the connect goes unanswered.
                for (int i = 0; i < 6; i++) { net.Update(0, 1f); Thread.Sleep(50); }
                Assert.Equal(new[] { "103:game/", "104:game/Timeout" }, got);
                // With the waiting connection accepted and closed, and plug closed after it, the
                // next connect gets through.
                l.AcceptTcpClient().Close();
            }
            got.Clear();
            net.ConnectGame("127.0.0.1", port);
            Assert.True(SpinWait.SpinUntil(() => { net.Update(0, 0.02f); return got.Count == 2; }, 3000));
            Assert.Equal(new[] { "103:game/", "101:game/Sus" }, got);
        }
        finally { net.Disconnect(); l.Stop(); }
    }

    [Fact]
    public void TheWordTreeMatchesTheLongestWordSkipsSeparatorsAndNeedsAWholeWord()
    {
        var k = new PelviLioKeyWordTools { keyTreeB = Tree(new[] { "ab", "abcd", "中文" }) };
        Assert.Equal("x*", k.Replace("xabcd"));        // the longest word wins
        Assert.Equal("x*c", k.Replace("xabc"));        // "abc" is no word: the shorter "ab" is masked
        Assert.Equal("* y", k.Replace("a-b y"));       // separators inside a match are consumed, those after it stay
        Assert.Equal("a.b", k.Replace("a.b"));         // '.' is no separator
        Assert.Equal("*", k.Replace("a\U0001F600b"));  // emoji go first
        Assert.Equal("说*!", k.Replace("说中 文!"));
        Assert.True(k.Query("!ab"));
        Assert.False(k.Query("xab"));                  // only at the start
        Assert.False(k.Query("a"));
        Assert.False(new PelviLioKeyWordTools().Query("ab"));
    }
}
