/*
 * Builds every path and URL the update system uses: streaming-assets folders per platform, the
 * persistent-data folder, and the CDN and app-download roots. The request-info URL prefers a value
 * saved in PlayerPrefs. That value is written when the strRequestListInfo setter parses the
 * server's list reply, and the same setter also fills the CDN and white-list URLs. SetCdnPath and
 * SetLoadAppUrl store both a normal and a pre-server variant. UpdateParmsData.isPreServer decides
 * which variant serverPath and GetLoadAppUrl return.
 */
using UnityEngine;
using System;
using System.IO;
using LitJson;

namespace Soldevio.Resource
{
    public class PelviLioResourcePath
    {
        //AssetBundle资源后缀
        public const string assetBundleSuffix = "";
        //压缩文件后缀
        public const string lzmaSuffix = ".7z";

        public static string strCdnListUrl = string.Empty;
        public static string strWiteListUrl = string.Empty;

        /// <summary>
        /// Returns the URL saved under "strRequestInfoUrl" if it is non-empty. Otherwise it falls
        /// back to the LAN or WAN default from AppDefConfig, chosen by the current network type.
        /// </summary>
        public static string strRequestHttp
        {
            get
            {
				string strRequestInfoUrl = "";
				if(PlayerPrefs.HasKey("strRequestInfoUrl"))
				{
					strRequestInfoUrl = PlayerPrefs.GetString("strRequestInfoUrl", string.Empty);
				}
				if(string.IsNullOrEmpty(strRequestInfoUrl))
				{
					if (UpdateParmsData.networkType == NetworkType.LAN)
					{
						strRequestInfoUrl = AppDefConfig.Instance.strRequestHttpLan;
					}
					else
					{
						strRequestInfoUrl = AppDefConfig.Instance.strRequestHttpWan;
					}
				}
				return strRequestInfoUrl;
            }
        }

        static string m_strRequestListInfo = string.Empty;
        /// <summary>
        /// Setting this stores the raw text, then reads it as a JSON array by position. Index 0 is
        /// the CDN list URL, index 4 the white-list URL and index 9 the request-info URL.
        /// </summary>
        public static string strRequestListInfo
        {
            get 
            { 
                return m_strRequestListInfo; 
            }
            set
            {
                try
                {
                    // Stored before parsing, so the getter returns the raw text even when parsing
                    // fails.
                    m_strRequestListInfo = value;
                    JsonData data = JsonMapper.ToObject(value);
                    strCdnListUrl = (string)data[0];
                    strWiteListUrl = (string)data[4];
					string strRequestInfoUrl = (string)data[9];
					// An empty index 9 keeps the previously saved URL rather than clearing it.
					if(!string.IsNullOrEmpty(strRequestInfoUrl))
					{
						PlayerPrefs.SetString("strRequestInfoUrl", strRequestInfoUrl);
					}
                }
                catch
                {
                    Debug.LogError("back RequestHttpInfo parms error:" + value);
                }
            }
        }

        public static string strWhiteListHttp
        {
            get 
            {
                 return strWiteListUrl;
            }
        }

        public static string strCdnHttp
        {
            get 
            { 
                return strCdnListUrl; 
            }
        }

        static string resUrlNormal = string.Empty;
        static string resUrlPre = string.Empty;
        public static void SetCdnPath(string rootNormal, string rootPre)
        {
            if(string.IsNullOrEmpty(rootPre))
            {
                rootPre = rootNormal;
            }
            Debug.Log(string.Format("Set cnd root:{0} preRoot:{1}, isPresever:{2}", rootNormal, rootPre, UpdateParmsData.isPreServer));
            if (Application.platform == RuntimePlatform.Android)
            {
                resUrlNormal = string.Format("http://{0}/Android/", rootNormal);
                resUrlPre = string.Format("http://{0}/Android/", rootPre);
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                if (UpdateParmsData.networkType == NetworkType.LAN)
                {
                    resUrlNormal = string.Format("http://{0}/IOS/", rootNormal);
                    resUrlPre = string.Format("http://{0}/IOS/", rootPre);
                }
                else
                {
                    resUrlNormal = string.Format("http://{0}/IOS/", rootNormal);
                    resUrlPre = string.Format("http://{0}/IOS/", rootPre);
                }
            }
        }

        static string loadAppUrlNormal = string.Empty;
        static string loadAppUrlPre = string.Empty;
        public static void SetLoadAppUrl(string urlNormal, string urlPre)
        {
            loadAppUrlNormal = urlNormal;
            loadAppUrlPre = urlPre;
        }

        /// <summary>
        /// Pair stored by SetLoadAppUrl. The pre-server flag is read from PlayerPrefs on each call.
        /// </summary>
        public static string GetLoadAppUrl()
        {
            if (UpdateParmsData.isPreServer)
            {
                return loadAppUrlPre;
            }
            else
            {
                return loadAppUrlNormal;
            }
        }

        //manifest文件(manifestconfig)
        public static string strManifestFile
        {
            get
            {
                return "manifestconfig";
            }
        }
        //streamingassets加载目录（file://路径）
        public static string streamingFilePath
        {
            get
            {
                // Platforms other than Android and iOS use the Android folder too.
                if (Application.platform == RuntimePlatform.Android)
                {
                    return Application.streamingAssetsPath + "/Android/";
                }
                else if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    return Application.streamingAssetsPath + "/IOS/";
                }
                else
                {
                    return Application.streamingAssetsPath + "/Android/";
                }

            }
        }
        //streamingassets加载目录（assetbundle:///路径）
        public static string streamingWwwPathB
        {
            get
            {
                // Unlike streamingWwwPath, this has no platform subfolder. On Android
                // streamingAssetsPath is used as is, with no scheme added.
                if (Application.platform == RuntimePlatform.Android)
                {
                    return Application.streamingAssetsPath + "/";
                }
                else if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    return "file://" + Application.streamingAssetsPath + "/";
                }
                else
                {
                    return "file:///" + Application.streamingAssetsPath + "/";
                }
            }
        }
        //streamingassets加载目录（jar:file:///路径）
        public static string streamingWwwPath
        {
            get
            {
                if (Application.platform == RuntimePlatform.Android)
                {
                    return Application.streamingAssetsPath + "/Android/";
                }
                else if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    return "file://" + Application.streamingAssetsPath + "/IOS/";
                }
                else
                {
                    return "file:///" + Application.streamingAssetsPath + "/Android/";
                }
            }
        }
        //本地加载目录（file:///路径）
        public static string localFilePath
        {
            get
            {
                return Application.persistentDataPath + "/";
            }
        }
        //本地加载目录（file:///路径）
        public static string localWwwPath
        {
            get
            {
                return "file://" + Application.persistentDataPath + "/";
            }
        }
        //村服务器目录()
        public static string serverPath
        {
            get
            {
                // Empty until SetCdnPath has run.
                return UpdateParmsData.isPreServer ? resUrlPre : resUrlNormal;
            }
        }
        //全路径（file:///路径+相对路径）
        public static string GetLuaFilePath(string fileName)
        {
            return string.Format("{0}/luabytes/{1}", localFilePath, GetLuaFileName(fileName));
        }
        /// <summary>
        /// Keeps the text after the last dot if there is one. Otherwise it keeps the text after the
        /// last slash, or the whole name if it has neither. For example, "ui.login" gives "login"
        /// and "dir/main" gives "main".
        /// </summary>
        public static string GetLuaFileName(string fileName)
        {
            //提取文件名
            int index = fileName.LastIndexOf(".");
            if (index != -1)
            {
                fileName = fileName.Substring(index + 1);
            }
            else
            {
                index = fileName.LastIndexOf("/");
                if (index != -1)
                {
                    fileName = fileName.Substring(index + 1);
                }
            }
            return fileName;
        }
        
        //全路径（file:///路径+相对路径）
        public static string GetStreamFilePath(string path)
        {
            // assetBundleSuffix is empty, so for example "font/fontsimhei" becomes the streaming
            // folder plus "font/fontsimhei".
            return string.Format("{0}{1}{2}", streamingFilePath, path, assetBundleSuffix);
        }
        //全路径（file:///路径+相对路径）
        public static string GetStreamWwwPath(string path)
        {
            return string.Format("{0}{1}{2}", streamingWwwPath, path, assetBundleSuffix);
        }
        //全路径（file:///路径+相对路径）
        public static string GetStreamWwwPathB(string path)
        {
            return string.Format("{0}{1}{2}", streamingWwwPathB, path, assetBundleSuffix);
        }
        //全路径（file:///路径+相对路径）
        public static string GetDecompressFilePath(string path)
        {
            return string.Format("{0}{1}{2}", localFilePath, path, assetBundleSuffix);
        }
        //全路径（file:///路径+相对路径）
        public static string GetDecompressWwwPath(string path)
        {
            return string.Format("{0}{1}{2}", localWwwPath, path, assetBundleSuffix);
        }

        //服务器目录(http://192.168.0.1/files/assets/+相对路径)
        public static string GetServerFilePath(string path)
        {
            // Whole seconds since the Unix epoch in UTC, added as a query string so each request
            // URL differs from the previous one.
            string time = Convert.ToInt64((System.DateTime.UtcNow - new System.DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds).ToString();

            string url = string.Format("{0}{1}{2}?{3}", serverPath, path, assetBundleSuffix, time);

            return url;
        }
        //服务器目录(http://192.168.0.1/files/assets/+相对路径)
        public static string GetServerFilePath(string path, string strCrc)
        {
            string url = string.Format("{0}{1}{2}?{3}", serverPath, path, assetBundleSuffix, strCrc);

            return url;
        }


        /// <summary>
        /// Checks the file under the persistent-data folder. A zero-length file counts as missing.
        /// </summary>
        public static bool ExitsLocalFile(string strFile)
        {
            FileInfo info = new FileInfo(GetDecompressFilePath(strFile));
            if(info.Exists)
            {
                return info.Length>0;
            }
            return false;
        }
    }
}
