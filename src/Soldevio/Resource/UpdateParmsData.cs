/*
 * Holds the process-wide update and launch settings as static fields: network type, version type,
 * update and SDK switches, version strings, and channel and SDK ids. InitAppInfo fills them at
 * start, from a packaged config text on Android or a JSON reply from the platform interface on
 * iOS, followed by the channel JSON. SetNetworkType and SetVersionType turn string tags into
 * enums. Other code, such as the setup panel, writes the same fields directly.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

/// <summary>
/// Fixed names of the update system's config files.
/// </summary>
public class UpdateFileDef
{
	public const bool isEncodeRes = false;
    public const string manifestFileName = "manifestconfig";
    public const string versionFileName = "version.txt";
    public const string resAssetListName = "assetlist";
    public const string mergeConfigName = "mergeconfig";
    public const string localrespathconfigName = "localrespathconfig";
}

namespace Soldevio.Resource
{
    public class UpdateParmsData
    {
        /// <summary>
        /// Maps version tags to VersionType. SetVersionType looks tags up here.
        /// </summary>
        public static Dictionary<string, VersionType> dicVersionType = new Dictionary<string, VersionType>
        {
            {"release_ftp", VersionType.ReleaseFTP},
            {"release_cdn", VersionType.ReleaseCDN},
            {"copyright", VersionType.CopyRight},
            {"stable", VersionType.Stable},
            {"debug", VersionType.Debug}
        };

        public static bool isPreServer
        {
            get
            {
                // True only when the stored "isPreServer" value is 1. Without a stored value,
                // AppDefConfig.Instance.isPreCdn is the default.
                return 1 == PlayerPrefs.GetInt("isPreServer", AppDefConfig.Instance.isPreCdn);
            }
        }

        //是否第一次进游戏
        public static bool isFirstEnterGame = false;
        public static bool isUpdate = false;

        //当前网络模式(External Internal)
        public static NetworkType networkType = NetworkType.LAN;
        
        //当前版本类型(CopyRight Stable Debug)
        public static VersionType versionType = VersionType.Debug;

        public static bool isUseSDK = false;
        public static bool isInWhiteList = false;

        public static string buildTime = string.Empty;
        
        //客户端本地版本(1.0.1)
        public static string strAppVersion = string.Empty;
        //资源版本(version.txt)(1.0.1.1)
        public static string strResVersion = string.Empty;
        //脚本版本
        public static string strCodeVersion = string.Empty;
        //渠道标识
        public static string strChanneld = string.Empty;
        public static string strGameChanneld = string.Empty;  //由服务器分配的渠道标识
        public static string strGameId = string.Empty;   //游戏标识
        //SDK登入名称

		public static string strSdkName = string.Empty;

		public static string strSdkId = string.Empty;
        //流媒体服务器地址(igas::1,ip::127.0.0.1;);
        public static string strStreamVes = string.Empty;

        public static void SetNetworkType(string tag)
        {
            // Only the exact tag "wan" selects WAN, and every other string selects LAN.
            networkType = ("wan" == tag ? NetworkType.WAN : NetworkType.LAN);
        }

        public static int GetNetworkType()
        {
            return (int)networkType;
        }

        public static void SetVersionType(string tag)
        {
            // Unknown tags fall back to Debug.
            if(dicVersionType.ContainsKey(tag))
            {
                versionType = dicVersionType[tag];
            }
            else
            {
                versionType = VersionType.Debug;
            }
        }

        public static int GetVersionType()
        {
            return (int)versionType;
        }

        public static string version
        {
            get
            {
                return string.Format("{0}.{1}.{2}", strAppVersion, strResVersion, strCodeVersion);
            }
        }

        [LuaInterface.NoToLuaAttribute]
        public static void InitAppInfo()
        {
            // When isDebugApp is set, this whole block is skipped and the build fields keep their
            // current values.
            if (!ApplicationStart.isDebugApp)
            {
                string strCreateDataTime = string.Empty;
                // Defaults used on platforms other than Android and iOS.
                string strNetType = "lan";
                string strVesType = "debug";
                string strChangeGame = "false";
                string strLoginWay = "false";
                if(Application.platform == RuntimePlatform.Android)
                {
                    TextAsset cfgFile = Resources.Load("apk_config", typeof(TextAsset)) as TextAsset;
                    // The text is split on ';' after removing CRLF. Fields are read by position
                    // 0–5, so the file needs at least six fields.
                    string[] cfgs = cfgFile.text.Replace("\r\n", string.Empty).Split(';');
                    Resources.UnloadAsset(cfgFile);
                    strCreateDataTime = cfgs[0];
                    strNetType = cfgs[1];
                    strVesType = cfgs[2];
                    strChangeGame = cfgs[3];
                    strLoginWay = cfgs[4];
                    // A sixth field of exactly "2" means the app is updated through the store. Any
                    // other value means it is downloaded directly.
                    AppDefConfig.updateAppType = ("2" == cfgs[5]) ? AppDefConfig.UpdateAppType.GotoStore : AppDefConfig.UpdateAppType.DownApp;
                }
                else if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    string strData = Soldevio.Core.PelviLioPlatformIterface.Instance.GetAppConfig();
                    JsonData dataResult = JsonMapper.ToObject(strData);
                    strCreateDataTime = (string)dataResult["resultBack_createDataTime"];
                    strNetType = (string)dataResult["resultBack_netType"];
                    strVesType = (string)dataResult["resultBack_vesType"];
                    strChangeGame = (string)dataResult["resultBack_changeState"];
                    strLoginWay = (string)dataResult["resultBack_loginWay"];
                }
                
                buildTime = strCreateDataTime;
                // Only the exact lowercase text "true" turns a switch on.
                isUpdate = (strChangeGame == "true") ? true : false;
                isUseSDK = (strLoginWay == "true") ? true : false;

                SetNetworkType(strNetType);
                SetVersionType(strVesType);
            }
            string strData1 = Soldevio.Core.PelviLioPlatformIterface.Instance.GetChannelInfo();
            // An empty reply leaves the channel and SDK ids unchanged.
            if (!string.IsNullOrEmpty(strData1))
            {
                JsonData dataResult = JsonMapper.ToObject(strData1);
                strChanneld = (string)dataResult["channel_id"];
                strGameChanneld = (string)dataResult["game_channel_id"];
                strGameId = (string)dataResult["game_id"];

                // The SDK name and id are read only when the reply has more than the three channel
                // keys.
                if (dataResult.Count > 3)
                {
                    strSdkName = (string)dataResult["sdk_name"];
					strSdkId = (string)dataResult["sdk_id"];
                }
                
            }

            if(!isUseSDK)
            {
                // Reuses a "GameState" object if one exists, otherwise creates it. The info
                // component is then added to it.
                GameObject objState = GameObject.Find("GameState");
                if(null == objState)
                {
                    objState = new GameObject();
                    objState.name = "GameState";
                }
                objState.AddComponent<PelviLioStaticInfoShow>();
            }
            Debug.Log(string.Format("----ApplicationStart---- buildTime:{0}  networkType:{1}  versionType:{2}  isUpdate:{3}  isUseSDK:{4}", buildTime, networkType, versionType, isUpdate, isUseSDK));
        }
    }
}
