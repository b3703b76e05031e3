// Stand-in server's part that uses the project's own classes: post key, zlib, MD5, the protobuf asset tables of a folder
// (UpdateFileInfoDic / UpdateFileInfoList, served as bundles) and the build-time configs (MergeResConfigB, ResDependeceConfig).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using ComponentAce.Compression.Libs.zlib;
using Soldevio.Resource;

static class Content
{
    public const string PostKey = PelviLioUnityUtils.strHttpPostKey;
    public static byte[] Zip(byte[] data) => PelviLioZlibCompress.CompressBytes(data);

    static byte[] Proto(object o)
    {
        using (var ms = new MemoryStream()) { ProtoBuf.Meta.RuntimeTypeModel.Default.Serialize(ms, o); return ms.ToArray(); }
    }

    // A bundle of the engine stand-in: a zip whose one entry is a TextAsset.
    static byte[] Bundle(string asset, byte[] bytes)
    {
        var ms = new MemoryStream();
        using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
        using (Stream s = zip.CreateEntry(asset + ".bytes").Open()) s.Write(bytes, 0, bytes.Length);
        return ms.ToArray();
    }

    // Table of a folder: versions from its version.txt "A.B.C:res:code:"; luabytes/* are Lua entries (IsLua|IsZip), other files
    // resources (InStreamPath); optional location.txt lines "name flags" add flags (2 DynLoad, 4 IsZip, 16, 32 IsDownBackground);
    // IsZip files are served zlib-compressed; md5 of the bytes served, size of the file.
    public static UpdateFileInfoDic Table(string dir, Dictionary<string, byte[]> served)
    {
        string[] v = File.ReadAllText(Path.Combine(dir, "version.txt")).Trim().Split(':');
        var table = new UpdateFileInfoDic { strAppVersion = v[0], strResVersion = v[1], strCodeVersion = v[2] };
        string full = Path.GetFullPath(dir).TrimEnd('/') + "/", flagFile = full + "location.txt";
        var flags = File.Exists(flagFile) ? Lines(flagFile).ToDictionary(w => w[0], w => int.Parse(w[1])) : new Dictionary<string, int>();
        foreach (string file in Directory.GetFiles(full, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
        {
            string name = file.Substring(full.Length);
            if (name == "version.txt" || name == "assetlist" || name == "assetlistdown" || name == "location.txt") continue;
            byte[] raw = File.ReadAllBytes(file);
            bool lua = name.StartsWith("luabytes/");
            int location = (lua ? UpdateFileTag.IsLua | UpdateFileTag.IsZip : UpdateFileTag.InStreamPath) | (flags.TryGetValue(name, out int f) ? f : 0);
            byte[] data = (location & UpdateFileTag.IsZip) != 0 ? Zip(raw) : raw;
            var e = new UpdateFileInfo { name = name, md5 = PelviLioUpdateUtils.GetMD5(data), size = raw.Length, location = location };
            (lua ? table.dicLuaInfo : table.dicResInfo)[name] = e;
            if (served != null) served[name] = data;
        }
        return table;
    }

    // What the server serves under /Android/ (made at each request, so it follows the folder): its files, plus assetlist and
    // assetlistdown (the IsDownBackground resources) made from them.
    public static Dictionary<string, byte[]> CdnFiles(string dir, bool print)
    {
        var files = new Dictionary<string, byte[]>();
        if (!File.Exists(Path.Combine(dir, "version.txt"))) { if (print) Console.WriteLine("no version.txt in CDN folder " + dir); return files; }
        UpdateFileInfoDic t = Table(dir, files);
        files["version.txt"] = File.ReadAllBytes(Path.Combine(dir, "version.txt"));
        files["assetlist"] = Bundle("assetlist", Proto(t));
        files["assetlistdown"] = Bundle("assetlistdown", Proto(new UpdateFileInfoList { listResDown = t.dicResInfo.Values.Where(e => (e.location & UpdateFileTag.IsDownBackground) != 0).ToList() }));
        if (!print) return files;
        Console.WriteLine("CDN version " + t.strAppVersion + ":" + t.strResVersion + ":" + t.strCodeVersion);
        foreach (UpdateFileInfo e in t.dicResInfo.Values.Concat(t.dicLuaInfo.Values))
            Console.WriteLine("  " + e.name + " md5 " + e.md5 + " size " + e.size + " location " + e.location);
        return files;
    }

    // Build step: the StreamingAssets table, as source of the assetlist bundle (<out>/assetlist/assetlist.bytes).
    public static void MakeAssetList(string androidDir, string outDir) =>
        Write(Path.Combine(outDir, "assetlist/assetlist.bytes"), Proto(Table(androidDir, null)));

    // Build step: Config/mergeconfig.txt lines "assetPath bundle assetName" -> MergeResConfigB (<out>/mergeconfig/mergeconfig.bytes);
    // Config/manifestconfig.txt lines "bundle dependency..." -> ResDependeceConfig, names EncryptString'ed as it reads them (<out>/manifestconfig).
    public static void MakeConfigs(string assetsDir, string outDir)
    {
        var merge = new MergeResConfigB();
        foreach (string[] w in Lines(Path.Combine(assetsDir, "Config/mergeconfig.txt")))
            merge.dicMerge[w[0]] = new MergeBundleConfigBVo { strBundle = w[1], strAssetName = w[2] };
        Write(Path.Combine(outDir, "mergeconfig/mergeconfig.bytes"), Proto(merge));
        var manifest = new ResDependeceConfig();
        foreach (string[] w in Lines(Path.Combine(assetsDir, "Config/manifestconfig.txt")))
            manifest.dicResDependece[PelviLioUnityUtils.EncryptString(w[0])] = w.Skip(1).Select(PelviLioUnityUtils.EncryptString).ToArray();
        Write(Path.Combine(outDir, "manifestconfig"), Proto(manifest));
        MakeProxy(assetsDir, outDir);
    }

    // Build step: the config/proxy bundle's folder (<out>/proxy): its files, the word list data_chat_key_word.txt (a word a line)
    // made into the KeyWordTreeB data_chat_key_word.bytes (root depth 0, each node one deeper) by the tree's own Insert.
    static void MakeProxy(string assetsDir, string outDir)
    {
        string src = Path.Combine(assetsDir, "Bundles/config/proxy"), words = Path.Combine(src, "data_chat_key_word.txt");
        foreach (string file in Directory.GetFiles(src).Where(f => f != words))
            Write(Path.Combine(outDir, "proxy", Path.GetFileName(file)), File.ReadAllBytes(file));
        var tree = new KeyWordTreeB();
        foreach (string[] w in Lines(words)) tree.Insert(w[0], tree);
        Write(Path.Combine(outDir, "proxy/data_chat_key_word.bytes"), Proto(tree));
    }

    static IEnumerable<string[]> Lines(string file) => File.ReadAllLines(file)
        .Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)).Where(w => w.Length > 0 && !w[0].StartsWith("#"));

    // Unchanged content keeps its file (and time), so the bundles made from it stay the same bytes, hence the same md5.
    static void Write(string file, byte[] bytes)
    {
        if (File.Exists(file) && File.ReadAllBytes(file).SequenceEqual(bytes)) return;
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllBytes(file, bytes);
        Console.WriteLine("wrote " + file + " (" + bytes.Length + " bytes)");
    }
}
