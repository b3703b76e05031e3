/*
 * Makes the LogSeverity enum available to Lua as a read-only table of named values plus an
 * IntToEnum converter. Register builds that table and installs type-check and push handlers for
 * generic marshalling. Each getter pushes one value and returns 1, the number of results Lua
 * receives.
 */
using System;
using LuaInterface;

public class LogSeverityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(LogSeverity));
		// A null setter makes each name read-only from Lua.
		L.RegVar("Log", get_Log, null);
		L.RegVar("LogDebug", get_LogDebug, null);
		L.RegVar("LogInfo", get_LogInfo, null);
		L.RegVar("LogWarning", get_LogWarning, null);
		L.RegVar("LogAssert", get_LogAssert, null);
		L.RegVar("LogError", get_LogError, null);
		L.RegVar("LogException", get_LogException, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// From here on, generic marshalling code checks and pushes LogSeverity through these two
		// handlers.
		TypeTraits<LogSeverity>.Check = CheckType;
		StackTraits<LogSeverity>.Push = Push;
	}

	static void Push(IntPtr L, LogSeverity arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(LogSeverity), L, pos);
	}

	/// <summary>
	/// Marks the method so Mono can call it back from native Lua code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Log(IntPtr L)
	{
		ToLua.Push(L, LogSeverity.Log);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogDebug(IntPtr L)
	{
		ToLua.Push(L, LogSeverity.LogDebug);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogInfo(IntPtr L)
	{
		ToLua.Push(L, LogSeverity.LogInfo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogWarning(IntPtr L)
	{
		ToLua.Push(L, LogSeverity.LogWarning);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogAssert(IntPtr L)
	{
		ToLua.Push(L, LogSeverity.LogAssert);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogError(IntPtr L)
	{
		ToLua.Push(L, LogSeverity.LogError);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogException(IntPtr L)
	{
		ToLua.Push(L, LogSeverity.LogException);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The cast truncates toward zero, so 2.7 becomes 2; any int casts to the enum, even one
		// with no named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		LogSeverity o = (LogSeverity)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
