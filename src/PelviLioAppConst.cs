using UnityEngine;

public class PelviLioAppConst {

    public const bool oOppDebugMode = false;                        //调试模式-用于内部测试

    public const bool oOppLuaByteMode = false;                       //Lua字节码模式-默认关闭 
    public const bool oOppLuaBundleMode = true;                     //Lua代码AssetBundle模式

    public const string oOppLuaTempDir = "LuaFramework/LuaBytes/";                   //临时目录

    public const string oOppExtName = ".assetbundle";
    public const string oOppAppName = "LuaFramework";               //应用程序名称

    public static string FFeeLuaScriptPath(string fileName,bool isEnd = false)
    {
        string tempstr = string.Format("{0}/LuaFramework/Lua/{1}", Application.dataPath, fileName);
        if (System.IO.File.Exists(tempstr))
        {
            return tempstr;
        }
        tempstr = string.Format("{0}/LuaFramework/SystemLua/{1}", Application.dataPath, fileName);
        return tempstr;
    }

    public static string FFeeLuaWinScriptPath(string fileName, int test = 1)
    {
        string tempstr = string.Format("{0}/Window/LuaBytes/Lua/{1}", Application.streamingAssetsPath, fileName);
        if (System.IO.File.Exists(tempstr))
        {
            return tempstr;
        }
        tempstr = string.Format("{0}/Window/LuaBytes/SystemLua/{1}", Application.streamingAssetsPath, fileName);
        return tempstr;
    }

    /// <summary>
    /// 取得数据存放目录
    /// </summary>
    public static string DataPath
    {
        get
        {
            string appName = PelviLioAppConst.oOppAppName.ToLower();
            if (Application.isMobilePlatform)
            {
                return Application.persistentDataPath + "/" + appName + "/";
            }
            if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                return Application.streamingAssetsPath + "/";
            }
            if (Application.platform == RuntimePlatform.OSXEditor)
            {
                int i = Application.dataPath.LastIndexOf('/');
                return Application.dataPath.Substring(0, i + 1) + appName + "/";
            }
            return "c:/" + appName + "/";
        }
    }

    /// <summary>
    /// 当前平台包的路径
    /// </summary>
    public static string oOppstrManifestFile
    {
        get
        {
            return "Android";
        }
    }
    /// <summary>
    /// 当前平台包的路径
    /// </summary>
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
            return Application.streamingAssetsPath + "/Android/";
        }
    }
    /// <summary>
    /// 当前平台包的路径
    /// </summary>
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
            return "file:///" + Application.streamingAssetsPath + "/Android/";
        }
    }    

    /// <summary>
    /// 取得本地资源目录
    /// </summary>
    public static string oOpplocalFilePath
    {
        get
        {
            return Application.persistentDataPath + "/";
        }
    }
    /// <summary>
    /// 取得数据路径
    /// </summary>
    public static string oOpplocalWwwPath
    {
        get
        {
            return "file://" + Application.persistentDataPath + "/";
        }
    }

    /// <summary>
    /// 资源服务器
    /// </summary>
    public static string oOppserverPath
    {
        get
        {
            return string.Empty;
        }
    }

    public static string oOppToLuaRoot = @Application.dataPath + "/Scripts/Utilty/ToLua";  //ToLua根目录
    public static string oOppLuaScriptRoot = @Application.dataPath + "/LuaFramework";  //Lua脚本根目录
}
