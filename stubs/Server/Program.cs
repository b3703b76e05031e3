// Stand-in game servers: one console program on 127.0.0.1 (web API + CDN + client log, and the TCP game server).
using System;
using System.Collections.Generic;
using System.Threading;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length == 3 && args[0] == "--make-content") { Content.MakeConfigs(args[1], args[2]); return 0; }
        if (args.Length == 3 && args[0] == "--make-assetlist") { Content.MakeAssetList(args[1], args[2]); return 0; }
        var opt = new Dictionary<string, string>();
        for (int i = 0; i < args.Length; i++)
        {
            if (!args[i].StartsWith("--")) { Console.Error.WriteLine("unknown argument: " + args[i]); return 2; }
            opt[args[i].Substring(2)] = i + 1 < args.Length && !args[i + 1].StartsWith("--") ? args[++i] : "";
        }
        string Get(string key, string def) => opt.TryGetValue(key, out var v) ? v : def;
        int http = int.Parse(Get("http", "8800")), tcp = int.Parse(Get("tcp", "8801"));
        new Web(http, Get("cdn", "host/bin/Debug/Cdn/Android"), Get("apk", typeof(Program).Assembly.Location),
            Get("log", "client_log.txt"), Get("whitelist", ""), Get("bad", "")).Start();
        if (opt.ContainsKey("refuse")) Console.WriteLine("TCP game server: refusing (port " + tcp + " not listened)");
        else GameServer.Start(tcp, int.Parse(Get("zip-min", "1024")), int.Parse(Get("delay", "0")));
        Console.WriteLine("Request-info URL: http://127.0.0.1:" + http + "/list.php");
        Thread.Sleep(Timeout.Infinite);
        return 0;
    }
}
