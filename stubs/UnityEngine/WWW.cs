// Stand-in for Unity's UnityEngine: WWW and WWWForm (file paths, file:// and http:// on a worker thread), AsyncOperation and its requests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace UnityEngine
{
    public partial class AsyncOperation : YieldInstruction
    {
        internal volatile bool done; internal float prog;
        public AsyncOperation() { }
        internal AsyncOperation(bool isDone) { done = isDone; prog = isDone ? 1 : 0; }
        public bool isDone => done;
        public float progress => done ? 1 : prog;
        /// <summary>
        /// priority is only stored in this stub; in Unity it orders pending asynchronous loads.
        /// </summary>
        public int priority { get; set; }
        public event Action<AsyncOperation> completed;
        internal void Finish() { prog = 1; done = true; completed?.Invoke(this); }
    }
    public partial class ResourceRequest : AsyncOperation
    {
        readonly Object a;
        internal ResourceRequest(Object asset) : base(true) { a = asset; }
        public Object asset => a;
    }

    public sealed partial class WWWForm
    {
        readonly List<KeyValuePair<string, byte[]>> fields = new List<KeyValuePair<string, byte[]>>();
        readonly List<string[]> files = new List<string[]>();
        readonly List<byte[]> fileData = new List<byte[]>();
        readonly string boundary = "----StandInBoundary" + DateTime.Now.Ticks.ToString("x");
        public void AddField(string name, string value) => AddField(name, value, Encoding.UTF8);
        public void AddField(string name, string value, Encoding e) => fields.Add(new KeyValuePair<string, byte[]>(name, e.GetBytes(value ?? "")));
        public void AddField(string name, int i) => AddField(name, i.ToString());
        public void AddBinaryData(string name, byte[] contents) => AddBinaryData(name, contents, "file.dat", "application/octet-stream");
        public void AddBinaryData(string name, byte[] contents, string fileName) => AddBinaryData(name, contents, fileName, "application/octet-stream");
        public void AddBinaryData(string name, byte[] contents, string fileName, string mimeType) { files.Add(new[] { name, fileName ?? "file.dat", mimeType ?? "application/octet-stream" }); fileData.Add(contents ?? new byte[0]); }
        public Dictionary<string, string> headers => new Dictionary<string, string> { { "Content-Type", files.Count > 0 ? "multipart/form-data; boundary=\"" + boundary + "\"" : "application/x-www-form-urlencoded" } };
        public byte[] data
        {
            get
            {
                var ms = new MemoryStream();
                void W(string s) { var b = Encoding.UTF8.GetBytes(s); ms.Write(b, 0, b.Length); }
                if (files.Count == 0)
                {
                    for (int i = 0; i < fields.Count; i++) W((i > 0 ? "&" : "") + Uri.EscapeDataString(fields[i].Key) + "=" + Uri.EscapeDataString(Encoding.UTF8.GetString(fields[i].Value)));
                    return ms.ToArray();
                }
                foreach (var f in fields) { W("--" + boundary + "\r\nContent-Type: text/plain; charset=\"utf-8\"\r\nContent-disposition: form-data; name=\"" + f.Key + "\"\r\n\r\n"); ms.Write(f.Value, 0, f.Value.Length); W("\r\n"); }
                for (int i = 0; i < files.Count; i++) { W("--" + boundary + "\r\nContent-Type: " + files[i][2] + "\r\nContent-disposition: form-data; name=\"" + files[i][0] + "\"; filename=\"" + files[i][1] + "\"\r\n\r\n"); ms.Write(fileData[i], 0, fileData[i].Length); W("\r\n"); }
                W("--" + boundary + "--\r\n");
                return ms.ToArray();
            }
        }
    }

    public partial class WWW : CustomYieldInstruction, IDisposable
    {
        volatile bool done; volatile string err; byte[] result = new byte[0]; volatile float prog; long got;
        Texture2D tex; AssetBundle bundle; bool bundleTried; HttpWebRequest req;
        public string url { get; private set; }
        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
        public WWW(string url, byte[] postData) : this(url, postData, new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } }) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            var t = new Thread(() => Fetch(postData, headers)) { IsBackground = true, Name = "WWW" };
            t.Start();
        }
        /// <summary>
        /// version and crc are ignored and nothing is cached here, so each call downloads again,
        /// unlike Unity, which keeps the bundle in its cache by version and checks the crc.
        /// </summary>
        public static WWW LoadFromCacheOrDownload(string url, int version) => new WWW(url);
        public static WWW LoadFromCacheOrDownload(string url, int version, uint crc) => new WWW(url);

        void Fetch(byte[] post, Dictionary<string, string> headers)
        {
            try
            {
                var u = url ?? "";
                if (u.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || u.StartsWith("https://", StringComparison.OrdinalIgnoreCase)) Http(u, post, headers);
                else
                {
                    var path = u.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? Uri.UnescapeDataString(u.Substring(7)) : u;
                    if (path.StartsWith("/") && path.Length > 2 && path[2] == ':') path = path.Substring(1);
                    if (!File.Exists(path)) throw new IOException("Couldn't open file " + path);
                    result = File.ReadAllBytes(path); got = result.Length;
                }
            }
            catch (WebException e)
            {
                if (e.Response is HttpWebResponse r) { err = (int)r.StatusCode + " " + r.StatusDescription; }
                else err = e.Message;
                result = new byte[0];
            }
            catch (Exception e) { err = e.Message; result = new byte[0]; }
            finally { prog = 1; done = true; }
        }
        void Http(string u, byte[] post, Dictionary<string, string> headers)
        {
            // Any host other than the local machine fails with this error, which error then
            // reports, unlike Unity's WWW, which connects to remote hosts.
            if (!new Uri(u).IsLoopback) throw new IOException("Cannot connect to destination host (the stand-in device reaches only this machine)");
            req = (HttpWebRequest)WebRequest.Create(u);
            req.Method = post != null ? "POST" : "GET";
            req.Proxy = null;
            if (headers != null)
                foreach (var h in headers)
                {
                    if (string.Equals(h.Key, "Content-Type", StringComparison.OrdinalIgnoreCase)) req.ContentType = h.Value;
                    else if (string.Equals(h.Key, "User-Agent", StringComparison.OrdinalIgnoreCase)) req.UserAgent = h.Value;
                    else req.Headers[h.Key] = h.Value;
                }
            if (post != null) { req.ContentLength = post.Length; using (var s = req.GetRequestStream()) s.Write(post, 0, post.Length); }
            using (var resp = (HttpWebResponse)req.GetResponse())
            {
                var total = resp.ContentLength; var ms = new MemoryStream(); var buf = new byte[32768];
                using (var s = resp.GetResponseStream())
                    for (int n; (n = s.Read(buf, 0, buf.Length)) > 0;) { ms.Write(buf, 0, n); got += n; if (total > 0) prog = Math.Min(0.99f, got / (float)total); }
                result = ms.ToArray();
            }
        }

        public override bool keepWaiting => !done;
        public bool isDone => done;
        public float progress => done ? 1 : prog;
        public int bytesDownloaded => (int)Interlocked.Read(ref got);
        public string error => done ? err : null;
        public byte[] bytes => done ? result : new byte[0];
        public int size => bytes.Length;
        public string text
        {
            get
            {
                if (!done || err != null) return "";
                var b = result; int o = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(b, o, b.Length - o);
            }
        }
        public Texture2D texture { get { if (tex == null) { tex = new Texture2D(2, 2); if (done && err == null) tex.LoadImage(result); } return tex; } }
        public AssetBundle assetBundle
        {
            get
            {
                if (!bundleTried && done && err == null) { bundleTried = true; bundle = AssetBundle.LoadFromMemory(result); }
                return bundle;
            }
        }
        public void Dispose() { try { req?.Abort(); } catch { } }
    }
}
