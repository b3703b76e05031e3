/// <summary>
/// String keys and names shared across the client: local storage keys, method names passed between
/// C#, Lua and native code, field names in native config results and JSON, role and payment field
/// keys, and resource file names. Each constant only has to match the string used on the other
/// side, so a changed value breaks that side without a compile error. Several groups repeat the
/// same strings, as the record event names do in CallMethodConfig and PelviLioRecordCallback.
/// </summary>
public class InfoConfig
{
    //储存变量
    public const string Shared2object_strResVersionMD5 = "VersionNumber";
    /// <summary>
    /// Same text as Shared2object_strResVersionMD5 plus a trailing underscore, so the two are
    /// distinct keys.
    /// </summary>
    public const string Shared2object_strResVersionMD5_ = "VersionNumber_";
    public const string Shared2object_strSilentDownMd5 = "SilentDownNumber";
    /// <summary>
    /// These version keys hold values unlike their constant names, such as "ResVersionNumber", so
    /// search by value when tracing where they are read.
    /// </summary>
    public const string Shared2object_strUnderlineResVersionMD5 = "ResVersionNumber";

    /// <summary>
    /// From here on each Shared2object value repeats the constant name after its prefix, such as
    /// "strServerName".
    /// </summary>
    public const string Shared2object_SoundActive = "SoundActive";

    public const string Shared2object_strServerName = "strServerName";
    public const string Shared2object_strStutsColor = "strStutsColor";
    public const string Shared2object_intStuts = "intStuts";
    public const string Shared2object_strStutsName = "strStutsName";


    public const string Shared2object_LoginAccId = "LoginAccId";
    public const string Shared2object_strIp = "strIp";
    public const string Shared2object_intPort = "intPort";
    public const string Shared2object_intPhpPort = "intPhpPort";
    public const string Shared2object_strServerId = "strServerId";
    public const string Shared2object_strServerType = "strServerType";

    public const string Shared2object_isPreServer = "isPreServer";

    //request info count
    public const string Shared2object_intRequestInfoCount = "intRequestInfoCount";
    public const string Shared2object_strRequestInfoUrl = "strRequestInfoUrl";

    //录音LUA->Charp
    public const string LuaToRecord_OnStartRecording = "OnStartRecording";
    /// <summary>
    /// OnStartRecording through OnStopPlayRecord equal the RecordToLua names in CallMethodConfig
    /// and the handler method names on PelviLioRecordCallback; GetCurAmplitude has no callback
    /// counterpart.
    /// </summary>
    public const string LuaToRecord_OnCancelRecording = "OnCancelRecording";
    public const string LuaToRecord_OnStopRecording = "OnStopRecording";
    public const string LuaToRecord_OnPlayingRecord = "OnPlayingRecord";
    public const string LuaToRecord_OnStopPlayRecord = "OnStopPlayRecord";
    public const string LuaToRecord_GetCurAmplitude = "GetCurAmplitude";

    //Charp->Objective_C                官方sdk
    //java层
    public const string CharpToObject_GetKeyboardHeight = "getKeyboardHeight";
    public const string CharpToObject_Init = "init";
    public const string CharpToObject_GetSdkInfo = "getSdkInfo";
    public const string CharpToObject_GetFreeDiskSpace = "GetFreeDiskSpace";
    public const string CharpToObject_GetAppConfig = "getAppConfig";
    public const string CharpToObject_GetUUID = "getUUID";
    public const string CharpToObject_GetTextFromClipboard = "getTextFromClipboard";


    /// <summary>
    /// These values start lower-case, unlike the callback names further down, which start
    /// upper-case.
    /// </summary>
    public const string LuaToSDK_login = "login";
    public const string LuaToSDK_logout = "logout";
    public const string LuaToSDK_exit = "exit";
    public const string LuaToSDK_uploadUserData = "uploadUserData";
    public const string LuaToSDK_buy = "buy";
    public const string LuaToSDK_buyItem = "buyItem";
    public const string LuaToSDK_copyTextToClipboard = "copyTextToClipboard";
    public const string LuaToSDK_doRestart = "doRestart";
    public const string LuaToSDK_facebookShare = "facebookShare";
    public const string LuaToSDK_CreateGameRole = "createGameRole";
    public const string LuaToSDK_SelectGameServer = "selectGameServer";
    public const string LuaToSDK_RoleLevelUpgrade = "roleLevelUpgrade";
    public const string LuaToSDK_SendFacebookInviteWithInviteIdArray = "sendFacebookInviteWithInviteIdArray";
    public const string LuaToSDK_FacebookFriendsInGame = "facebookFriendsInGame";
    public const string LuaToSDK_FacebookInvitableFriends = "facebookInvitableFriends";

    //ObjectiveC->Charp						替换方法
    public const string RightReplaceSDKBackServerMethod = "CallBackServerMethod";
    public const string RightReplaceSDKServerMethod = "ClientCallServerMethod";

    public const string RightReplaceRecordBackServerMethod = "CallRecordBackServerMethod";
    public const string RightReplaceRecordServerMethod = "ClientCallRecordServerMethod";

    //录音
    public const string RightReplaceRecord_GAMEOBJECT_NAME = "RecordTool";
    /// <summary>
    /// Together with the "RecordTool" object name, these values equal the GameObject name and the
    /// public handler names on PelviLioRecordCallback. A message addressed by object and method
    /// name therefore reaches those handlers, and renaming a handler breaks the link.
    /// </summary>
    public const string RightReplaceRecord_OnStartRecording = "OnStartRecording";
    public const string RightReplaceRecord_OnCancelRecording = "OnCancelRecording";
    public const string RightReplaceRecord_OnStopRecording = "OnStopRecording";
    public const string RightReplaceRecord_OnPlayingRecord = "OnPlayingRecord";
    public const string RightReplaceRecord_OnStopPlayRecord = "OnStopPlayRecord";
    public const string RightReplaceRecord_OnConvertOver = "OnConvertOver";
    public const string RightReplaceRecord_OnResToStringOver = "OnResToStringOver";
    public const string RightReplaceRecord_ErrorEvent = "ErrorEvent";

    //sdk
    public const string RightReplaceSDK_GAMEOBJECT_NAME = "SoltedorSDK";
    /// <summary>
    /// These mirror the SDKToLua names in CallMethodConfig, except that AccountBack and AirCallBack
    /// have no counterpart there, while PayBack and LazyCallBack exist only there.
    /// </summary>
    public const string RightReplaceSDK_LoginSus = "LoginSus";
    public const string RightReplaceSDK_LoginFail = "LoginFail";
    public const string RightReplaceSDK_InitSus = "InitSus";
    public const string RightReplaceSDK_InitFail = "InitFail";
    public const string RightReplaceSDK_LogOut = "LogOut";
    public const string RightReplaceSDK_LogOutFail = "LogOutFail";
    public const string RightReplaceSDK_AccountBack = "AccountBack";
    public const string RightReplaceSDK_ShowExitUI = "ShowExitUI";
    public const string RightReplace_FacebookShareBack = "FacebookShareBack";
    public const string RightReplace_FacebookFInGameBack = "FacebookFInGameBack";//Facebook 好友列表
    public const string RightReplace_FacebookInviteBack = "FacebookInviteBack";
    public const string RightReplace_FacebookCanInvateBack = "FacebookCanInvateBack";//Facebok 是否可以邀请好友
    public const string RightReplace_AirCallBack = "AirCallBack";


    //ObjectC->Charp        
    //appConfig.plist
    public const string ObjectCToCharp_plistName = "appConfig";
    /// <summary>
    /// All values below share the resultBack_ prefix, but the constant names do not always match
    /// them: IsUpdate maps to "resultBack_changeState" and IsSdk to "resultBack_loginWay".
    /// </summary>
    public const string ObjectCToCharp_buildTime = "resultBack_createDataTime";
    //NetWorkState:1代表WIFI，2代表WWAN
    public const string ObjectCToCharp_NetType = "resultBack_netType";
    //代表当前模式 1代表Debug ２代表Release
    public const string ObjectCToCharp_VesType = "resultBack_vesType";
    //是否允许更新
    public const string ObjectCToCharp_IsUpdate = "resultBack_changeState";
    public const string ObjectCToCharp_IsSdk = "resultBack_loginWay";
    public const string ObjectCToCharp_AppName = "resultBack_appName";
    public const string ObjectCToCharp_AppID = "resultBack_appId";
    public const string ObjectCToCharp_ClientID = "resultBack_clientId";
    public const string ObjectCToCharp_ClientSecret = "resultBack_clientSecret";
    public const string ObjectCToCharp_PayPrefix = "resultBack_payPrefix";
    public const string ObjectCToCharp_LastDate = "resultBack_lastDate";
    public const string ObjectCToCharp_ChannelId = "resultBack_channelId";


    //Charp->Json
    public const string CharpJsonData_Uid = "uid";
    /// <summary>
    /// Field names mix snake_case, as in "session_id", with camelCase, as in "isUseSDK", and must
    /// be used exactly as written.
    /// </summary>
    public const string CharpJsonData_SessionId = "session_id";
    public const string CharpJsonData_IsUseSDK = "isUseSDK";
    public const string CharpJsonData_GameId = "game_id";
    public const string CharpJsonData_ChannelId = "channel_id";
    public const string CharpJsonData_UserName = "user_name";
    public const string CharpJsonData_GameChannelId = "game_channel_id";     //游戏渠道号
    public const string CharpJsonData_isLoginRequest = "isLoginRequest";
    public const string CharpJsonData_isLogin = "isLogin";

    /// <summary>
    /// RoleInfoData and PlayInfoData values repeat their own constant names, so fields present in
    /// both groups, such as RoleId, still get distinct keys.
    /// </summary>
    public const string RoleInfoData_UpdateType = "RoleInfoData_UpdateType";
    public const string RoleInfoData_ServerId = "RoleInfoData_ServerId";
    public const string RoleInfoData_ServerName = "RoleInfoData_ServerName";
    public const string RoleInfoData_RoleId = "RoleInfoData_RoleId";
    public const string RoleInfoData_RoleName = "RoleInfoData_RoleName";
    public const string RoleInfoData_RoleLv = "RoleInfoData_RoleLv";
    public const string RoleInfoData_Vip = "RoleInfoData_Vip";
    public const string RoleInfoData_Gold = "RoleInfoData_Gold";
	/// <summary>
	/// 公会名字
	/// </summary>
    public const string RoleInfoData_GuildName = "RoleInfoData_GuildName";
	/// <summary>
	/// 角色创建时间
	/// </summary>
    public const string RoleInfoData_CreatRoleTime = "RoleInfoData_CreatRoleTime";
	/// <summary>
	/// 角色等级变动时间
	/// </summary>
    public const string RoleInfoData_UpLvTime = "RoleInfoData_UpLvTime";


    public const string PlayInfoData_OrderId = "PlayInfoData_OrderId";
    public const string PlayInfoData_RoleId = "PlayInfoData_RoleId";
    public const string PlayInfoData_RoleName = "PlayInfoData_RoleName";
    public const string PlayInfoData_ServerId = "PlayInfoData_ServerId";
    public const string PlayInfoData_ServerIdIos = "PlayInfoData_ServerIdIos";
    public const string PlayInfoData_ServerName = "PlayInfoData_ServerName";
    public const string PlayInfoData_ShopId = "PlayInfoData_ShopId";
    /// <summary>
    /// Unlike its neighbours, the value spells "ShopToId" where the constant name has "Shop2Id".
    /// </summary>
    public const string PlayInfoData_Shop2Id = "PlayInfoData_ShopToId";
    public const string PlayInfoData_ShopName = "PlayInfoData_ShopName";
    public const string PlayInfoData_ShopDes = "PlayInfoData_ShopDes";
    public const string PlayInfoData_Count = "PlayInfoData_Count";
    public const string PlayInfoData_Money = "PlayInfoData_Money";
    public const string PlayInfoData_Rate = "PlayInfoData_Rate";
    public const string PlayInfoData_PayDes = "PlayInfoData_PayDes";
    public const string PlayInfoData_RoleLevel = "PlayInfoData_RoleLevel";
    public const string PlayInfoData_Url = "PlayInfoData_Url";
    /// <summary>
    /// serverName and shopDes differ from PlayInfoData_ServerName and PlayInfoData_ShopDes only in
    /// letter case, and roleLv differs from PlayInfoData_RoleLevel, so all three are separate keys.
    /// </summary>
    public const string PlayInfoData_serverName = "PlayInfoData_serverName";
    public const string PlayInfoData_roleLv = "PlayInfoData_roleLv";
    public const string PlayInfoData_shopDes = "PlayInfoData_shopDes";

    public const string encryptLuaBytesKey = "LUA_BYTES_KEY_PLACEHOLDER";

    public const string encryptResBytesKey = "RES_BYTES_KEY_PLACEHOLDER";

    public const string encryptStrBytesKey = "STR_BYTES_KEY_PLACEHOLDER";

    /// <summary>
    /// Resource file names whose values are unrelated to their constant names, so look these up by
    /// value.
    /// </summary>
    public const string manifestFileName2 = "manifestconfig";
    public const string versionFileName2 = "myselectmes";
    public const string resAssetListName2 = "banbenxinxilist";
    public const string mergeConfigName2 = "abcombinconfig";
    public const string localrespathconfigName2 = "resreflectionmapconfig";
}
