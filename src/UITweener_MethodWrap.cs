/*
 * Exposes the UITweener.Method enum to Lua. It registers six getter-only names from Linear to
 * BounceOut and IntToEnum for numeric input, and puts this type's Push and CheckType into the
 * generic TypeTraits and StackTraits slots.
 */
using System;
using LuaInterface;

public class UITweener_MethodWrap
{
	public static void Register(LuaState L)
	{
		// The RegVar and RegFunction calls between BeginEnum and EndEnum form this enum's
		// registration. A new Method member needs both a RegVar line and a get_ method.
		L.BeginEnum(typeof(UITweener.Method));
		L.RegVar("Linear", get_Linear, null);
		L.RegVar("EaseIn", get_EaseIn, null);
		L.RegVar("EaseOut", get_EaseOut, null);
		L.RegVar("EaseInOut", get_EaseInOut, null);
		L.RegVar("BounceIn", get_BounceIn, null);
		L.RegVar("BounceOut", get_BounceOut, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UITweener.Method>.Check = CheckType;
		StackTraits<UITweener.Method>.Push = Push;
	}

	static void Push(IntPtr L, UITweener.Method arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UITweener.Method), L, pos);
	}

	/// <summary>
	/// Each getter ignores any Lua arguments, pushes one Method member and returns 1 as its result
	/// count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Linear(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.Linear);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EaseIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.EaseIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EaseOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.EaseOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EaseInOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.EaseInOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BounceIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.BounceIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BounceOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.BounceOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The cast to int drops the fraction, e.g. 4.2 becomes 4.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UITweener.Method o = (UITweener.Method)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
