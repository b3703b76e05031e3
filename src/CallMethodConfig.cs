/*
 * Names shared between C# and the Lua and native layers. Each *_Callback constant names a Lua
 * table, and the constants after it name functions looked up in that table. PelviLioRecordCallback
 * uses the RecordToLua names, calling for example OnStartRecording in the RecordCallback table.
 */
using UnityEngine;

public class CallMethodConfig
{

    //SDK->Lua
    public const string SDKToLua_Callback = "SDKCallback";
    /// <summary>
    /// Each value equals the constant name after its SDKToLua_ prefix.
    /// </summary>
    public const string SDKToLua_LoginSus = "LoginSus";
    public const string SDKToLua_LoginFail = "LoginFail";
    public const string SDKToLua_InitSus = "InitSus";
    public const string SDKToLua_InitFail = "InitFail";
    public const string SDKToLua_LogOut = "LogOut";
    public const string SDKToLua_LogOutFail = "LogOutFail";
    public const string SDKToLua_PayBack = "PayBack";
    public const string SDKToLua_ShowExitUI = "ShowExitUI";
    public const string SDKToLua_FacebookShareBack = "FacebookShareBack";
    public const string SDKToLua_FacebookFInGameBack = "FacebookFInGameBack";
    public const string SDKToLua_FacebookInviteBack = "FacebookInviteBack";
    public const string SDKToLua_FacebookCanInvateBack = "FacebookCanInvateBack";
    public const string SDKToLua_LazyCallBack = "LazyCallBack";


    //录音Record->Lua
    public const string RecordToLua_Callback = "RecordCallback";
    public const string RecordToLua_OnStartRecording = "OnStartRecording";
    public const string RecordToLua_OnCancelRecording = "OnCancelRecording";
    public const string RecordToLua_OnStopRecording = "OnStopRecording";
    public const string RecordToLua_OnPlayingRecord = "OnPlayingRecord";
    public const string RecordToLua_OnStopPlayRecord = "OnStopPlayRecord";
    public const string RecordToLua_OnConvertOver = "OnConvertOver";
    public const string RecordToLua_OnResToStringOver = "OnResToStringOver";
    public const string RecordToLua_ErrorEvent = "ErrorEvent";


    /// <summary>
    /// The single Java method the Android record interface calls for every lazy call, with the real
    /// method name carried inside the JSON argument.
    /// </summary>
    public const string LuaToRecord_LazyCall = "LazyCall";


    public const string File_Extension = ".txt";

    public const string Notificaiton_OnLocal = "OnReceiveLocalNotify";
    public const string Notificaiton_OnRemote = "OnReceiveRemoteNotify";
}
