/*
 * Holds app-wide settings on a component that lives on the "Main Camera" object. The settings are
 * crash-report app ids, LAN and WAN resource-list request addresses, a CDN download switch, and
 * the text for loading and update progress tips. The static Instance getter finds or attaches the
 * component on first use and caches it. updateAppType holds one of two update modes and defaults
 * to DownApp.
 */
using Soldevio.Resource;
using UnityEngine;

public class AppDefConfig : MonoBehaviour
{
	public enum UpdateAppType
	{
		GotoStore = 1,
		/// <summary>
		/// DownApp takes the value 2, following GotoStore = 1.
		/// </summary>
		DownApp
	}

	public static UpdateAppType updateAppType = UpdateAppType.DownApp;

	private static AppDefConfig m_instance;

	/// <summary>
	/// The first access needs an object named "Main Camera" in the scene. The getter reuses that
	/// object's AppDefConfig if present, otherwise adds one, and caches the result in m_instance.
	/// </summary>
	public static AppDefConfig Instance
	{
		get
		{
			if (null == m_instance)
			{
				GameObject gameObject = GameObject.Find("Main Camera");
				AppDefConfig appDefConfig = gameObject.GetComponent<AppDefConfig>();
				if (null == appDefConfig)
				{
					appDefConfig = gameObject.AddComponent<AppDefConfig>();
				}
				m_instance = appDefConfig;
			}

			return m_instance;
		}
	}

    //  比较重要的参数配置表
    //  1. bugly的key值
    public string buglyAndrod = "YOUR_BUGLY_ANDROID_APP_ID";
    public string buglyIOS = "YOUR_BUGLY_IOS_APP_ID";
    
    //  2. 资源地址
    public string strRequestHttpLan = "http://server.lan.example/list.php";
    public string strRequestHttpWan = "http://server3.wan.example/list.php";

    //  3. 是否下载cdn资源的变量 0-不下载cdn 1-下载cdn 
    public int isPreCdn = 1;

    /// <summary>
    /// 字段#1  管理提示字段
    /// </summary>
    public string strTipsLink = "正在连接服务器...";
    public string strTipsUnpress = "正在解压资源({0}%)";
    public string strTipsCheckUpdate = "正在检查资源更新...";
    public string strTipsPrepareApp = "准备下载新包....";
    /// <summary>
    /// The {0} and {1} slots are format arguments the callers fill in.
    /// </summary>
    public string strTipsDownApp = "正在下载游戏包({0}M/{1}M)";
    public string strTipsDownAppEnd = "下载完成，准备安装...";
    public string strTipsDownRes = "正在下载资源,共({0}/{1})";
    public string strTipsDownResEnd = "资源加载完成";

    public string strTipsApp = "游戏包有更新，是否进行下载.";
    public string strTipsNoFreeSpace = "可用储存空间不足,请清理出足够储存空间后,再运行游戏.";
}
