// Stand-in for the Bugly Unity plugin: BuglyAgent (log forwarding and PrintLog), BuglyInit, LogSeverity.
using System;
using UnityEngine;

public enum LogSeverity { Log, LogDebug, LogInfo, LogWarning, LogAssert, LogError, LogException }

public sealed class BuglyAgent
{
    public delegate void LogCallbackDelegate(string condition, string stackTrace, LogType type);
    static LogCallbackDelegate mLogCallback;
    static bool mHooked;

    // Every Unity log (Application.logMessageReceived) is passed on to the registered delegate with its LogType.
    public static void RegisterLogCallback(LogCallbackDelegate handler)
    {
        mLogCallback = handler;
        if (mHooked) return;
        mHooked = true;
        Application.logMessageReceived += (c, s, t) =>
        {
            LogCallbackDelegate h = mLogCallback;
            try { if (h != null) h(c, s, t); }
            catch (Exception e) { Console.WriteLine("[Bugly] log callback failed: " + e.Message); } // as Unity: never back into the logging call
        };
    }

    public static void PrintLog(LogSeverity level, string format, params object[] args)
    {
        string msg = args == null || args.Length == 0 ? format : string.Format(format, args);
        Console.WriteLine("[Bugly] " + level + ": " + msg);
    }
}

public class BuglyInit : MonoBehaviour
{
    public static string appId;
}
