// Stand-in web server: request-info API, whitelist, CDN info, CDN files, APK download (HEAD + Range), client-log endpoint.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using LitJson;

class Web
{
    readonly HttpListener listener = new HttpListener();
    readonly string root, cdnDir, apkFile, logFile;
    readonly string[] whitelist, bad;

    // bad: CDN files served with one byte more than the table's md5 and size describe (a broken CDN copy).
    public Web(int port, string cdnDir, string apkFile, string logFile, string whitelist, string bad = "")
    {
        this.bad = bad.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        root = "http://127.0.0.1:" + port;
        this.cdnDir = cdnDir; this.apkFile = apkFile; this.logFile = logFile;
        this.whitelist = whitelist.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        listener.Prefixes.Add(root + "/");
    }

    public void Start()
    {
        int files = Content.CdnFiles(cdnDir, true).Count;
        listener.Start();
        new Thread(() => { while (true) { var c = listener.GetContext(); ThreadPool.QueueUserWorkItem(_ => Handle(c)); } }) { IsBackground = true }.Start();
        Console.WriteLine("HTTP on " + root + "/  CDN folder " + Path.GetFullPath(cdnDir) + " (" + files + " files)  APK " + apkFile);
    }

    void Handle(HttpListenerContext c)
    {
        var q = c.Request;
        string path = Uri.UnescapeDataString(q.Url.AbsolutePath);
        byte[] body;
        using (var ms = new MemoryStream()) { q.InputStream.CopyTo(ms); body = ms.ToArray(); }
        Console.WriteLine("HTTP " + q.HttpMethod + " " + q.Url.PathAndQuery + (body.Length > 0 ? " (" + body.Length + " bytes)" : ""));
        try
        {
            if (path == "/list.php") Send(c, RequestInfo(body));
            else if (path == "/whitelist.php") Send(c, JsonMapper.ToJson(whitelist));
            else if (path == "/cdn.php") Send(c, CdnInfo());
            else if (path.StartsWith("/Android/") && Content.CdnFiles(cdnDir, false).TryGetValue(path.Substring(9), out var file)) Send(c, bad.Contains(path.Substring(9)) ? file.Concat(new byte[] { 0 }).ToArray() : file);
            else if (path == "/apk/game.apk") Apk(c);
            else if (path == "/user/log_client.php") { Log(body); Send(c, "ok"); }
            else { Console.WriteLine("  404"); c.Response.StatusCode = 404; c.Response.Close(); }
        }
        catch (Exception e) { Console.WriteLine("  error: " + e.Message); c.Response.StatusCode = 500; c.Response.Close(); }
    }

    // Answer: JSON string array; [0] CDN-info URL, [4] whitelist URL, [9] next request URL (the client reads these; the rest is the Lua side's).
    string RequestInfo(byte[] body)
    {
        Console.WriteLine("  request info post: " + Decode(Encoding.ASCII.GetString(body)));
        var info = Enumerable.Repeat("", 10).ToArray();
        info[0] = root + "/cdn.php"; info[4] = root + "/whitelist.php"; info[9] = root + "/list.php";
        string json = JsonMapper.ToJson(info);
        Console.WriteLine("  answer: " + json);
        return Encode(json);
    }

    // The client's post rule (PelviLioUnityUtils.EncryptPostStringToArray / DecryptPostString): UTF-8 bytes XOR the key, as decimals joined by ','.
    static byte[] Xor(byte[] b)
    {
        byte[] k = Encoding.UTF8.GetBytes(Content.PostKey);
        for (int i = 0; i < b.Length; i++) b[i] ^= k[i % k.Length];
        return b;
    }
    static string Encode(string s) => string.Join(",", Xor(Encoding.UTF8.GetBytes(s)));
    static string Decode(string s) => Encoding.UTF8.GetString(Xor(s.Split(',').Select(byte.Parse).ToArray()));

    string CdnInfo()
    {
        string apk = root + "/apk/game.apk", domain = root.Substring("http://".Length);
        return JsonMapper.ToJson(new Dictionary<string, object> {
            { "apk_url", new[] { apk } }, { "pre_apk_url", new[] { apk } }, { "cdn_domain", domain }, { "pre_cdn_domain", domain } });
    }

    void Apk(HttpListenerContext c)
    {
        byte[] apk = File.ReadAllBytes(apkFile);
        long from = 0;
        string range = c.Request.Headers["Range"];
        if (range != null && range.StartsWith("bytes="))
        {
            from = long.Parse(range.Substring(6).Split('-')[0]);
            c.Response.StatusCode = 206;
            c.Response.AddHeader("Content-Range", "bytes " + from + "-" + (apk.Length - 1) + "/" + apk.Length);
        }
        c.Response.ContentLength64 = apk.Length - from;
        if (c.Request.HttpMethod != "HEAD") c.Response.OutputStream.Write(apk, (int)from, (int)(apk.Length - from));
        c.Response.Close();
    }

    void Log(byte[] body)
    {
        string text = Encoding.UTF8.GetString(body);
        foreach (string field in text.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            Console.WriteLine("  client log " + Uri.UnescapeDataString(field));
        lock (this) File.AppendAllText(logFile, DateTime.Now.ToString("s") + " " + text + Environment.NewLine);
    }

    static void Send(HttpListenerContext c, string text) => Send(c, Encoding.UTF8.GetBytes(text));
    static void Send(HttpListenerContext c, byte[] data)
    {
        c.Response.ContentLength64 = data.Length;
        if (c.Request.HttpMethod != "HEAD") c.Response.OutputStream.Write(data, 0, data.Length);
        c.Response.Close();
    }
}
