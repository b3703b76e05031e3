/*
 * Holds build switches and works out the folder paths and URL roots that the Lua framework reads
 * from. The two Lua script helpers try a primary folder first. If that file is missing they return
 * the matching system folder path without checking that it exists. The path properties branch on
 * Application.isMobilePlatform or Application.platform, and each returns a string ending in a
 * slash. The streaming and local properties come in pairs: one plain path for direct file access
 * and one with a file scheme for URL-based loaders. The exception is the Android streaming URL,
 * which stays a plain path.
 */
using UnityEngine;

public class PelviLioAppConst {

    public const bool DebugMode = false;                        //调试模式-用于内部测试

    public const bool LuaByteMode = false;                       //Lua字节码模式-默认关闭 
    public const bool LuaBundleMode = true;                     //Lua代码AssetBundle模式

    public const string LuaTempDir = "LuaFramework/LuaBytes/";                   //临时目录

    public const string ExtName = ".assetbundle";
    public const string AppName = "LuaFramework";               //应用程序名称

    /// <summary>
    /// Returns Assets/LuaFramework/Lua/fileName when that file exists, otherwise
    /// Assets/LuaFramework/SystemLua/fileName. For example, "main.lua" resolves to the Lua folder
    /// only if main.lua is present there.
    /// </summary>
    public static string LuaScriptPath(string fileName,bool isEnd = false)
    {
        string tempstr = string.Format("{0}/LuaFramework/Lua/{1}", Application.dataPath, fileName);
        if (System.IO.File.Exists(tempstr))
        {
            return tempstr;
        }
        tempstr = string.Format("{0}/LuaFramework/SystemLua/{1}", Application.dataPath, fileName);
        return tempstr;
    }

    /// <summary>
    /// Uses the same existence fallback as LuaScriptPath, but rooted at
    /// StreamingAssets/Window/LuaBytes, with Lua and SystemLua subfolders.
    /// </summary>
    public static string LuaWinScriptPath(string fileName, int test = 1)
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
            // Lower-cased in every branch, so AppName "LuaFramework" becomes the folder name
            // "luaframework".
            string appName = PelviLioAppConst.AppName.ToLower();
            // Checked before the platform tests, so any mobile player gets
            // persistentDataPath/luaframework/ whatever its RuntimePlatform.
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
                // Keeps dataPath up to and including its last slash, which is the project folder
                // that holds Assets. For example, "/work/Proj/Assets" gives
                // "/work/Proj/luaframework/".
                int i = Application.dataPath.LastIndexOf('/');
                return Application.dataPath.Substring(0, i + 1) + appName + "/";
            }
            // Any other platform lands here, including the Windows editor and non-Windows desktop
            // players: a fixed folder at the drive root.
            return "c:/" + appName + "/";
        }
    }

    /// <summary>
    /// 当前平台包的路径
    /// </summary>
    public static string strManifestFile
    {
        get
        {
            // Returns the same value on every platform.
            return "Android";
        }
    }
    /// <summary>
    /// 当前平台包的路径
    /// </summary>
    public static string streamingFilePath
    {
        get
        {
            // Android and every unlisted platform share the Android folder; only the iPhone player
            // uses IOS/.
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
            return "file:///" + Application.streamingAssetsPath + "/Android/";
        }
    }    

    /// <summary>
    /// 取得本地资源目录
    /// </summary>
    public static string localFilePath
    {
        get
        {
            return Application.persistentDataPath + "/";
        }
    }
    /// <summary>
    /// 取得数据路径
    /// </summary>
    public static string localWwwPath
    {
        get
        {
            return "file://" + Application.persistentDataPath + "/";
        }
    }

    /// <summary>
    /// 资源服务器
    /// </summary>
    public static string serverPath
    {
        get
        {
            // Always empty, so joining it to a relative path yields just the relative part.
            return string.Empty;
        }
    }

    /// <summary>
    /// Static fields rather than constants: each reads Application.dataPath once, when the class's
    /// statics are initialized. The @ on the identifier has no effect.
    /// </summary>
    public static string ToLuaRoot = @Application.dataPath + "/Scripts/Utilty/ToLua";  //ToLua根目录
    public static string LuaScriptRoot = @Application.dataPath + "/LuaFramework";  //Lua脚本根目录
}
