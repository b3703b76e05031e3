/*
 * A lazily created singleton receives log messages through BuglyAgent's callback. It keeps a
 * rolling history for each log level in the ClientError proxy and posts each distinct error or
 * exception to a server once, as a form. HandleLog looks the proxy up in NhAppFacde on every
 * message, so the proxy is expected to be registered. Constructing that proxy calls
 * SetUpload(true), which hooks the callback. Player details for each report come from the
 * "faceRoledata" Lua table. Successful posts are recorded under "strTestError".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using UnityEngine;

namespace Soldevio.Core
{
    public class PelviLioBugUploadManager
    {
        private static PelviLioBugUploadManager manager;
        private PelviLioBugUploadProxy m_proxy;
        private CookieContainer m_cookie;
        private List<PelviLioBugUploadData> m_logCache;
        /// <summary>
        /// Holds the thread id of whichever thread first read Instance. LogCallback forwards only
        /// on that thread, and MultiThreadCallback only on other threads.
        /// </summary>
        private int mainThreadID = -1;
        /// <summary>
        /// Holds the time of the latest HandleLog call. The post callback reads it later, so a log
        /// arriving before the response changes the recorded time.
        /// </summary>
        private float gameTime;

        private bool m_upload = true;

        public static PelviLioBugUploadManager Instance
        {
            get
            {
                if (manager == null)
                {
                    manager = new PelviLioBugUploadManager();
                    manager.Init();
                }
                return manager;
            }
        }

        public void Update()
        {

        }

        void Init()
        {
            this.m_cookie = new CookieContainer();
            this.m_logCache = new List<PelviLioBugUploadData>();
            mainThreadID = Thread.CurrentThread.ManagedThreadId;
        }

        public void OnEnable()
        {
            if (m_upload)
            {
                // Only HandleLog is passed to BuglyAgent; OnDisable passes null to unhook it.
                BuglyAgent.RegisterLogCallback(HandleLog);
            }
        }
        public void OnDisable()
        {
            if (m_upload)
            {
                BuglyAgent.RegisterLogCallback(null);
            }
        }

        /// <summary>
        /// When disabling, OnDisable runs while the flag is still true, so the callback is
        /// unhooked. When enabling, the flag is set first, so OnEnable hooks it.
        /// </summary>
        public void SetUpload(bool upload)
        {
            if (!upload)
            {
                OnDisable();
            }
            m_upload = upload;

            if (m_upload)
            {
                OnEnable();
            }
        }

        void LogCallback(string log, string track, LogType type)
        {
            if (mainThreadID == Thread.CurrentThread.ManagedThreadId)
            {
                HandleLog(log, track, type);
            }

        }

        void MultiThreadCallback(string log, string track, LogType type)
        {
            if (mainThreadID != Thread.CurrentThread.ManagedThreadId)
            {
                HandleLog(log, track, type);
            }
        }


        void HandleLog(string strLog, string strTrace, UnityEngine.LogType typeLog)
        {
            // Stamped here so the success record in SendLog can carry it.
            gameTime = Time.realtimeSinceStartup;

            PelviLioBugUploadProxy proxyServer = NhAppFacde.Instance.RetrieveProxy(NhAppFacde.ClientError) as PelviLioBugUploadProxy;

            // Errors and exceptions go to "strFaceError" (limit 5), warnings to "strFaceWarning"
            // (limit 10) and plain logs to "strFaceLog" (limit 40). Assert messages are not
            // stored.
            if (typeLog == LogType.Error || typeLog == LogType.Exception)
            {
                if (!proxyServer.data.ContainsKey("strFaceError"))
                {
                    proxyServer.data.Add("strFaceError", new List<PelviLioLoginData>());
                }

                // The oldest entry is removed before the add, so a full list of 5 stays at 5; the
                // same applies to the other limits.
                if (proxyServer.data["strFaceError"].Count >= 5)
                {
                    proxyServer.data["strFaceError"].RemoveAt(0);
                }
                var del = new PelviLioLoginData();
                del.strTime = Time.realtimeSinceStartup;
                del.strMessage = strLog;
                del.strStack = strTrace;
                proxyServer.data["strFaceError"].Add(del);
            }
            else if (typeLog == LogType.Warning)
            {
                if (!proxyServer.data.ContainsKey("strFaceWarning"))
                {
                    proxyServer.data.Add("strFaceWarning", new List<PelviLioLoginData>());
                }
                if (proxyServer.data["strFaceWarning"].Count >= 10)
                {
                    proxyServer.data["strFaceWarning"].RemoveAt(0);
                }
                var del = new PelviLioLoginData();
                del.strTime = Time.realtimeSinceStartup;
                del.strMessage = strLog;
                del.strStack = strTrace;
                proxyServer.data["strFaceWarning"].Add(del);
            }
            else if (typeLog == LogType.Log)
            {
                if (!proxyServer.data.ContainsKey("strFaceLog"))
                {
                    proxyServer.data.Add("strFaceLog", new List<PelviLioLoginData>());
                }
                if (proxyServer.data["strFaceLog"].Count >= 40)
                {
                    proxyServer.data["strFaceLog"].RemoveAt(0);
                }
                var del = new PelviLioLoginData();
                del.strTime = Time.realtimeSinceStartup;
                del.strMessage = strLog;
                del.strStack = strTrace;
                proxyServer.data["strFaceLog"].Add(del);
            }
            if (typeLog == LogType.Error || typeLog == LogType.Exception)
            {
                // Matches on exact message and stack text, so only the first occurrence of an
                // error is cached and uploaded. Entries are only ever added to this cache.
                PelviLioBugUploadData data = m_logCache.Find((PelviLioBugUploadData d) =>
                {
                    return d.strLog == strLog && d.strTrace == strTrace;
                });
                if (null == data)
                {
                    m_logCache.Add(new PelviLioBugUploadData(strLog, strTrace, typeLog));
                    SendLog(strLog, strTrace, typeLog);
                }
            }

        }

        /// <summary>
        /// Resends every cached error, including ones already posted, in the order they were first
        /// seen.
        /// </summary>
        public void SendLogList()
        {
            int count = m_logCache.Count;
            for (int i = 0; i < count; i++)
            {
                var da = m_logCache[i];
                SendLog(da.strLog, da.strTrace, da.typeLog);
            }
        }

        void SendLog(string strLog, string strTrace, LogType typeLog)
        {
            // Gets the platform enum name as a string; in the Windows editor nothing is uploaded.
            string plfStr = Enum.GetName(typeof(RuntimePlatform), Application.platform);

            if (plfStr == "WindowsEditor")
            {
                return;
            }
            // Each value is read from "faceRoledata" with a default. The server id is read twice
            // and sent as both server_id and serverNum.
            int serverId = PelviLioLuaTableExTools.GetInt(PelviLioLuaLoadManager.Instance.GetTable("faceRoledata"), PelviLioPlayerNxDataDef.intServerId, 0);
            int roleId = PelviLioLuaTableExTools.GetInt(PelviLioLuaLoadManager.Instance.GetTable("faceRoledata"), PelviLioPlayerNxDataDef.intRoleId, 0);

            int roleOffice = PelviLioLuaTableExTools.GetInt(PelviLioLuaLoadManager.Instance.GetTable("faceRoledata"), "intOffice", 0);

            string roleName = PelviLioLuaTableExTools.GetString(PelviLioLuaLoadManager.Instance.GetTable("faceRoledata"), PelviLioPlayerNxDataDef.strRoleName, "unlogin");

            // Replaces null with an empty string because Uri.EscapeDataString throws on null.
            if (roleName == null) roleName = string.Empty;
            string strAccId = PelviLioLuaTableExTools.GetString(PelviLioLuaLoadManager.Instance.GetTable("faceRoledata"), "strAccId", string.Empty);

            if (strAccId == null) strAccId = string.Empty;
            string platStr = PelviLioLuaTableExTools.GetString(PelviLioLuaLoadManager.Instance.GetTable("faceRoledata"), PelviLioPlayerNxDataDef.strPlatform, string.Empty);

            if (platStr == null) platStr = string.Empty;
            int listServerId = PelviLioLuaTableExTools.GetInt(PelviLioLuaLoadManager.Instance.GetTable("faceRoledata"), PelviLioPlayerNxDataDef.intServerId, 0);



            string strType = "client_error";
            int time = NowTime();


            // The signature is the MD5 of the type tag, the full log text, the time and a constant
            // suffix, joined together.
            string sing = PelviLioObjComTools.GetMD5(string.Format("{0}{1}{2}{3}", strType, strLog, time, "SIGN_SALT_PLACEHOLDER"));

            // The default endpoint is ClientErrorOutURL. It is replaced by the strIp/intPhpPort
            // format when both PlayerPrefs are set, and the Windows player overrides both with
            // ClientErrorUploadURL.
            string postUrl = PelviLioBugUploadConfig.ClientErrorOutURL;
            if (!string.IsNullOrEmpty(PlayerPrefs.GetString("strIp"))
                &&
                PlayerPrefs.GetInt("intPhpPort") != 0)
            {
                postUrl = string.Format(
                    PelviLioBugUploadConfig.ClientErrorOutAutoURL,
                    PlayerPrefs.GetString("strIp"),
                    PlayerPrefs.GetInt("intPhpPort"));
            }

            if (plfStr == "WindowsPlayer" || plfStr == "WindowsEditor")
            {
                postUrl = PelviLioBugUploadConfig.ClientErrorUploadURL;
            }

            // The title is the first line of the log; for example "NullRef\n at X" gives
            // "NullRef".
            string[] allString = strLog.Split('\n');
            string strErr = allString[0];
            string postData = string.Empty;
            // Builds a form-encoded body: text values are escaped, numbers are not, and a trailing
            // '&' remains.
            postData += string.Format("server_id={0}&", serverId);
            postData += string.Format("role_id={0}&", roleId);
            postData += string.Format("role_name={0}&", Uri.EscapeDataString(roleName));
            postData += string.Format("role_evn={0}&", Uri.EscapeDataString(platStr));
            postData += string.Format("error_title={0}&", Uri.EscapeDataString(strErr));
            postData += string.Format("error_content={0}&", Uri.EscapeDataString(strLog));
            postData += string.Format("error_content_cs={0}&", Uri.EscapeDataString(strTrace));
            postData += string.Format("serverNum={0}&", listServerId);
            postData += string.Format("account_name={0}&", Uri.EscapeDataString(strAccId));

            // On success, a record with result "sus" is added to the "strTestError" list, which
            // has no limit. Failures are ignored.
            PelviLioHttpMgr.Post(postUrl, postData, (bool isSus, string str) =>
            {
                if (isSus)
                {
                    PelviLioBugUploadProxy proxyServer = NhAppFacde.Instance.RetrieveProxy(NhAppFacde.ClientError) as PelviLioBugUploadProxy;

                    var d = new PelviLioLoginData();
                    d.strTime = gameTime;
                    d.strMessage = strLog;
                    d.strStack = strTrace;
                    d.result = "sus";
                    if (!proxyServer.data.ContainsKey("strTestError"))
                    {
                        proxyServer.data.Add("strTestError", new List<PelviLioLoginData>());
                    }
                    proxyServer.data["strTestError"].Add(d);
                }
                else
                {

                }
            });
            return;
        }


        /// <summary>
        /// Sends a blocking POST with a 3-second timeout and returns the response body. On failure
        /// it returns the exception message instead, so the return value alone does not show
        /// whether the request succeeded.
        /// </summary>
        private string HttpPost(string Url, string postDataStr)
        {
            Debug.Log("HttpPost+++++++" + Url + "?" + postDataStr);
            byte[] post = Encoding.UTF8.GetBytes(postDataStr);
            HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(Url);
            myHttpWebRequest.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/31.0.1650.63 Safari/537.36";
            myHttpWebRequest.Method = "POST";
            myHttpWebRequest.Timeout = 3000;
            myHttpWebRequest.ContentType = "application/x-www-form-urlencoded";
            myHttpWebRequest.ContentLength = post.Length;
            try
            {
                Stream writer = myHttpWebRequest.GetRequestStream();
                writer.Write(post, 0, post.Length);
                writer.Close();
            }
            catch (Exception e)
            {
                string message = e.Message;
                Debug.Log("error+++++++" + message);
                return message;
            }
            string retString = string.Empty;
            try
            {
                HttpWebResponse myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.GetResponse();
                Stream myResponseStream = myHttpWebResponse.GetResponseStream();
                StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.UTF8);
                retString = myStreamReader.ReadToEnd();
                myStreamReader.Close();
                myResponseStream.Close();
            }
            catch (Exception e)
            {
                string message = e.Message;
                Debug.Log("Message+++++++" + message);
                return message;
            }
            Debug.Log("retString+++++++" + retString);
            return retString;
        }

        /// <summary>
        /// Sends a blocking GET that adds "?" and the query only when postDataStr is not empty.
        /// Exceptions are not caught here.
        /// </summary>
        public string HttpGet(string Url, string postDataStr)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.
                Create(Url + (postDataStr == "" ? "" : "?") + postDataStr);
            request.Method = "GET";
            request.Timeout = 3000;
            request.ContentType = "text/html;charset=UTF-8";
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Stream myResponseStream = response.GetResponseStream();
            StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.GetEncoding("utf-8"));
            string retString = myStreamReader.ReadToEnd();
            myStreamReader.Close();
            myResponseStream.Close();
            return retString;
        }


        //获取当前时间
        public static int NowTime()
        {
            // Truncates the seconds to int.
            return (int)ConvertDateTimeInt(System.DateTime.Now);
        }
        /// <summary>
        /// Computed once: ToLocalTime treats this unspecified 1970 date as UTC, so subtracting it
        /// from local DateTime.Now gives Unix seconds when the local offset then and now is the
        /// same.
        /// </summary>
        public static System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));

        //转换时间戳
        public static double ConvertDateTimeInt(System.DateTime time)
        {
            double intResult = 0;
            intResult = (time - startTime).TotalSeconds;
            return intResult;
        }
    }
}
