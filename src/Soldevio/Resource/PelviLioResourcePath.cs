using UnityEngine;
using System;
using System.IO;
using LitJson;

namespace Soldevio.Resource
{
    public class PelviLioResourcePath
    {
        //AssetBundle资源后缀
        public const string oOppassetBundleSuffix = "";
        //压缩文件后缀
        public const string oOpplzmaSuffix = ".7z";

        public static string strCdnListUrl = string.Empty;
        public static string strWiteListUrl = string.Empty;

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
                    m_strRequestListInfo = value;
                    JsonData data = JsonMapper.ToObject(value);
                    strCdnListUrl = (string)data[0];
                    strWiteListUrl = (string)data[4];
					string strRequestInfoUrl = (string)data[9];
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

        public static string oOppstrWhiteListHttp
        {
            get 
            {
                 return strWiteListUrl;
            }
        }

        public static string oOppstrCdnHttp
        {
            get 
            { 
                return strCdnListUrl; 
            }
        }

        static string resUrlNormal = string.Empty;
        static string resUrlPre = string.Empty;
        public static void FFeeSetCdnPath(string rootNormal, string rootPre)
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
        public static void FFeeSetLoadAppUrl(string urlNormal, string urlPre)
        {
            loadAppUrlNormal = urlNormal;
            loadAppUrlPre = urlPre;
        }

        public static string FFeeGetLoadAppUrl()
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
        public static string oOppstrManifestFile
        {
            get
            {
                return "manifestconfig";
            }
        }
        //streamingassets加载目录（file://路径）
        public static string oOppstreamingFilePath
        {
            get
            {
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
        public static string oOppstreamingWwwPathB
        {
            get
            {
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
        public static string oOppstreamingWwwPath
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
        public static string oOpplocalFilePath
        {
            get
            {
                return Application.persistentDataPath + "/";
            }
        }
        //本地加载目录（file:///路径）
        public static string oOpplocalWwwPath
        {
            get
            {
                return "file://" + Application.persistentDataPath + "/";
            }
        }
        //村服务器目录()
        public static string oOppserverPath
        {
            get
            {
                return UpdateParmsData.isPreServer ? resUrlPre : resUrlNormal;
            }
        }
        //全路径（file:///路径+相对路径）
        public static string FFeeGetLuaFilePath(string fileName)
        {
            return string.Format("{0}/luabytes/{1}", oOpplocalFilePath, GetLuaFileName(fileName));
        }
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
        public static string FFeeGetStreamFilePath(string path)
        {
            return string.Format("{0}{1}{2}", oOppstreamingFilePath, path, oOppassetBundleSuffix);
        }
        //全路径（file:///路径+相对路径）
        public static string FFeeGetStreamWwwPath(string path)
        {
            return string.Format("{0}{1}{2}", oOppstreamingWwwPath, path, oOppassetBundleSuffix);
        }
        //全路径（file:///路径+相对路径）
        public static string FFeeGetStreamWwwPathB(string path)
        {
            return string.Format("{0}{1}{2}", oOppstreamingWwwPathB, path, oOppassetBundleSuffix);
        }
        //全路径（file:///路径+相对路径）
        public static string FFeeGetDecompressFilePath(string path)
        {
            return string.Format("{0}{1}{2}", oOpplocalFilePath, path, oOppassetBundleSuffix);
        }
        //全路径（file:///路径+相对路径）
        public static string FFeeGetDecompressWwwPath(string path)
        {
            return string.Format("{0}{1}{2}", oOpplocalWwwPath, path, oOppassetBundleSuffix);
        }

        //服务器目录(http://192.168.0.1/files/assets/+相对路径)
        public static string FFeeGetServerFilePath(string path)
        {
            string time = Convert.ToInt64((System.DateTime.UtcNow - new System.DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds).ToString();

            string url = string.Format("{0}{1}{2}?{3}", oOppserverPath, path, oOppassetBundleSuffix, time);

            return url;
        }
        //服务器目录(http://192.168.0.1/files/assets/+相对路径)
        public static string FFeeGetServerFilePath(string path, string strCrc)
        {
            string url = string.Format("{0}{1}{2}?{3}", oOppserverPath, path, oOppassetBundleSuffix, strCrc);

            return url;
        }


        public static bool FFeeExitsLocalFile(string strFile)
        {
            FileInfo info = new FileInfo(FFeeGetDecompressFilePath(strFile));
            if(info.Exists)
            {
                return info.Length>0;
            }
            return false;
        }
    }
}
