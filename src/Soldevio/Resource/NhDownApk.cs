/*
 * Downloads a file over HTTP on a background thread into a folder under the persistent data path,
 * resuming from a partial .temp file, and can then pass a finished APK to the Android package
 * installer. HttpDownload owns the thread, the request and the file stream. It asks for the total
 * size with a HEAD request, requests only the missing byte range, appends it to the temp file, and
 * renames the file once progress reaches 1. NhDownApk is a lazily created single instance that
 * builds one HttpDownload on the first Begin and exposes its progress, sizes and done flag for
 * polling. OnDownloadEnd is not triggered by the download; the caller invokes it to launch the
 * installer through Unity's Java bridge.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Threading;
using System.IO;
using System.Security.Cryptography;
using UnityEngine;

namespace Soldevio.Resource
{
    /// <summary>
    /// A resumable single-file downloader. progress is fileLength divided by totalLength: 512 of
    /// 2048 bytes gives 0.25. It is set straight to 1 when the finished file already exists or the
    /// temp file is already complete.
    /// </summary>
    internal class HttpDownload
    {
        public bool isDone { get; private set; }
        public float progress { get; private set; }
        public long totalLength { get; private set; }
        public long fileLength { get; private set; }

        /// <summary>
        /// Read/write timeout and connection timeout for the ranged download request, both in
        /// milliseconds.
        /// </summary>
        private const int ReadWriteTimeOut = 2000;
        private const int TimeOutWait = 5000;

        private Thread thread;
        private HttpWebRequest request;
        private FileStream fs;

        /// <summary>
        /// Set by Pause and checked in the size retry loop and between buffer reads. The worker
        /// stops at its next check and leaves the partial temp file for a later resume.
        /// </summary>
        private bool isStop = false;
        private string savePath = string.Empty;
        private string url = string.Empty;
        private string fileName = string.Empty;

        public HttpDownload(string url, string savePath, string fileName)
        {
            this.url = url;
            this.savePath = savePath;
            this.fileName = fileName;
        }

        public void DownLoad()
        {
            // A call while a live, unpaused thread exists is ignored. After Pause, the same object
            // can start a new thread that resumes from the temp file.
            if (thread != null && thread.IsAlive && !isStop) { return; }//正在下载中
            isStop = false;
            isDone = false;//设置正在下载中  
            // Only the final file name is checked here. A leftover .temp file is picked up and
            // resumed inside DownFile instead.
            if (File.Exists(savePath + "/" + fileName))//文件已经存在  
        {
                progress = 1; //进度设置成1，同时设置是否下载完毕为true  
            isDone = true;
                return;
            }

            // The worker runs DownFile once. If that throws before the download is done, it waits
            // 500 ms, closes the request and file stream, and tries exactly once more, logging any
            // error from the second try except a thread abort. The abort DownFile raises after
            // success also lands in the outer catch, but isDone is already true there, so no retry
            // happens.
            thread = new Thread(() =>
            {
                try//切换WIFI时，可能导致HTTP协议异常  
            {
                    DownFile();
                }
                catch
                {
                    if (!isDone)//再次判断文件是否下载完成  
            {
                        Thread.Sleep(500);
                        OnDispose();//关闭文件/请求流  
                        try { DownFile(); }//再次尝试下载文件  
                        catch (Exception e) { if (!(e is ThreadAbortException)) UnityEngine.Debug.LogError(e.Message); }
            }
                }
            });
            // Marked as a background thread, so it does not keep the process alive on exit.
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>  
        /// 暂停  
        /// </summary>  
        public void Pause()
        {
            isStop = true;
        }

        ///<summary>  
        /// 销毁线程  
        /// </summary>  
        public void DestroyThread()
        {
            // Aborts the worker and drops the reference, so a later DownLoad creates a fresh
            // thread.
            if (thread != null)
            {
                thread.Abort();//销毁线程  
            thread = null;
            }
        }

        /// <summary>  
        /// 获取完整文件大小  
        /// </summary>  
        private long GetLength(string url)
        {
            try
            {
                // The HEAD request reads only Content-Length. Any exception maps to -1, and a
                // response without a length also reports -1; DownFile treats both cases the same
                // way.
                HttpWebRequest Request = WebRequest.Create(url) as HttpWebRequest;
                Request.Method = "HEAD";
                HttpWebResponse Response = Request.GetResponse() as HttpWebResponse;
                long length = Response.ContentLength;
                Response.Close();
                return length;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>  
        /// 下载文件  
        /// </summary>  
        private void DownFile()
        {
            if (!Directory.Exists(savePath))//文件夹不存在  
        {
                Directory.CreateDirectory(savePath);//创建文件夹  
        }

            long fileTotalLen = GetLength(url);//获取文件的总长度  
            // Retries the size request once per second until it succeeds or Pause is called. A
            // pause returns before the temp file is opened.
            while (fileTotalLen == -1)
            {
                if (isStop) { return; }
                Thread.Sleep(1000);
                fileTotalLen = GetLength(url);//再次尝试获取文件长度
            }
            totalLength = fileTotalLen;//记录总长度（字节）  

            string filePath = savePath + "/" + fileName;//文件名  
        string tempPath = filePath + ".temp";//temp  
        // OpenOrCreate keeps bytes already written, so the current length is the resume offset.
        // For example, a 2048-byte file with 512 bytes on disk seeks to 512 and requests the range
        // from byte 512 onward.
        fs = new FileStream(tempPath, FileMode.OpenOrCreate, FileAccess.Write);//打开文件输出流  
        fileLength = fs.Length;//当前已经下载了多少字节  
        if (fileLength < totalLength)//验证是否下载完成  
        {
                fs.Seek(fileLength, SeekOrigin.Begin);//根据fileLengh变量确定从哪个位置开始下载  
            request = WebRequest.Create(url) as HttpWebRequest;//创建请求  
        request.ReadWriteTimeout = ReadWriteTimeOut;
                request.Timeout = TimeOutWait;
                request.ServicePoint.ConnectionLimit = 50;//TCP之连接数为50  
            request.Proxy = null;//设置不需要通过代理服务器访问，加速  

            // The resume offset is cast from the long file length to int for AddRange, which asks
            // the server for the bytes from that position to the end.
            request.AddRange((int)fileLength);//设置下载位置  

            Stream ns = request.GetResponse().GetResponseStream();//获得响应流  
            byte[] nbytes = new byte[1024];//流缓冲  
            // Reads in 1 KB chunks until the count reaches the HEAD size. A zero-byte read before
            // then throws, which hands control to the single retry in DownLoad's worker.
            while (fileLength < totalLength)//循环下载  
        {
                    if (isStop) { break; }
                    int nReadSize = ns.Read(nbytes, 0, nbytes.Length);
                if (nReadSize > 0)
                {
                        fs.Write(nbytes, 0, nReadSize);//写入文件  
                        fileLength += nReadSize;//计算当前文件大小  
                    progress = (float)fileLength / (float)totalLength;
                }
                else
                {
                    throw new IOException("Connection closed before download completed");
                }
            }
                ns.Close();
                ns.Dispose();
        }
        else
            {
                progress = 1;
        }

            fs.Close();//关闭文件输出流  
        fs.Dispose();
            // Only a complete download, with progress exactly 1, renames the temp file and sets
            // isDone. A paused download leaves the .temp file in place for a resume. The final
            // Abort ends the worker thread itself.
            if (progress == 1)
            {
                File.Move(tempPath, filePath);//重命名文件  
                isDone = true;//设置下载完成  
            thread.Abort();//销毁线程  
        }

        }

        /// <summary>
        /// Releases the request and file stream between the two attempts, so the retry can reopen
        /// the temp file for writing.
        /// </summary>
        private void OnDispose()
        {
            if (request != null)
            {
                request.Abort();

                request = null;
            }
            if (fs != null)
            {
                fs.Close();
                fs.Dispose();
                fs = null;
            }
        }
    }

    /// <summary>
    /// A lazily created single instance that wraps one HttpDownload and the Android install step.
    /// </summary>
    public class NhDownApk
    {
        private HttpDownload http;
        private UnityEngine.AndroidJavaClass UnityPlayer;
        private UnityEngine.AndroidJavaClass Intent;
        private UnityEngine.AndroidJavaClass Uri;
        private UnityEngine.AndroidJavaObject currentActivity;
        private string fullPath;

        /// <summary>
        /// Download folder. fullPath, the file handed to the installer, is built from it.
        /// </summary>
        private string savePath = Application.persistentDataPath + "/DownCache";

        private static NhDownApk _instance = null;
        public static NhDownApk Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new NhDownApk();
                }
                return _instance;
            }
        }

        public void Begin(string url, string fileName)
        {
            // fullPath is rebuilt on every call, but the HttpDownload is created only on the first
            // one. Later calls reuse its original URL and file name until DestroyDown clears it.
            fullPath = string.Format("{0}/{1}", savePath, fileName);
            if (http == null)
            {
                http = new HttpDownload(url, savePath, fileName);
            }
            http.DownLoad();
        }

        public void OnDownloadEnd()
        {
            // First tries the intent that names the package installer activity explicitly. On any
            // exception it retries with the plain view intent, leaving the system to pick the
            // handler.
            if (!InstallApk(fullPath,false))
            {
                InstallApk(fullPath,true);
            }
        }

        public float GetProgress()
        {
            // Each status accessor returns 0, or false for IsDone, before Begin or after
            // DestroyDown.
            if (http != null)
            {
                return http.progress;
            }
            return 0;
        }

        public long GetCurFileSize()
        {
            if (http != null)
            {
                return http.fileLength;
            }
            return 0;
        }

        public long GetTotalFileSize()
        {
            if (http != null)
            {
                return http.totalLength;
            }
            return 0;
        }

        public bool IsDone
        {
            get
            {
                if (http != null)
                {
                    return http.isDone;
                }
                return false;
            }
        }

        public void PauseDown()
        {
            if (http != null)
            {
                http.Pause();
            }
        }

        public void DestroyDown()
        {
            // Pauses first so the worker stops at its next check, then aborts it and drops the
            // downloader. A later Begin creates a new HttpDownload, which resumes from the temp
            // file.
            if (http != null)
            {
                http.Pause();//暂停  
            http.DestroyThread();//销毁线程  
        http = null;
            }
        }

        private bool InstallApk(String path,bool bReTry)
        {
            // Builds an ACTION_VIEW intent with a file URI and the APK MIME type, and starts it
            // from Unity's current activity. Any Java or bridge exception is logged and returns
            // false, and OnDownloadEnd uses that result to choose the retry.
            try
            {
                AndroidJavaClass intent = new AndroidJavaClass("android.content.Intent");
                String ACTION_VIEW = intent.GetStatic<String>("ACTION_VIEW");
                int FLAG_ACTIVITY_NEW_TASK = intent.GetStatic<int>("FLAG_ACTIVITY_NEW_TASK");

                AndroidJavaObject intent_object = new AndroidJavaObject("android.content.Intent", ACTION_VIEW);

                AndroidJavaObject jo = new AndroidJavaObject("java.io.File", path);
                AndroidJavaClass jc = new AndroidJavaClass("android.net.Uri");
                AndroidJavaObject uri = jc.CallStatic<AndroidJavaObject>("fromFile", jo);
                intent_object.Call<AndroidJavaObject>("setDataAndType", uri, "application/vnd.android.package-archive");
                // The first attempt adds FLAG_ACTIVITY_NEW_TASK and targets the installer activity
                // by class name. The retry sends the bare intent without either.
                if (!bReTry)
                {
                    intent_object.Call<AndroidJavaObject>("addFlags", FLAG_ACTIVITY_NEW_TASK);
                    intent_object.Call<AndroidJavaObject>("setClassName", "com.android.packageinstaller", "com.android.packageinstaller.PackageInstallerActivity");
                }

                AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
                currentActivity.Call("startActivity", intent_object);

                UnityEngine.Debug.Log("Install New Apk Ok");
                return true;
            }
            catch (System.Exception e)
            {
                UnityEngine.Debug.LogError("Error Install APK:"+e.Message+" -- "+e.StackTrace + "  bRetry="+bReTry);
                return false;
            }
        }
    }
}
