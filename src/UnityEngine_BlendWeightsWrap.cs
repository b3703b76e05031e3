/*
 * Exposes UnityEngine.BlendWeights to Lua. OneBone, TwoBones and FourBones become getter-only
 * names, IntToEnum converts numbers, and this type's trait hooks are installed.
 */
using System;
using LuaInterface;

public class UnityEngine_BlendWeightsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.BlendWeights));
		// Each name's getter pushes the member it names. No setter is passed, so Lua gets no write
		// path here.
		L.RegVar("OneBone", get_OneBone, null);
		L.RegVar("TwoBones", get_TwoBones, null);
		L.RegVar("FourBones", get_FourBones, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.BlendWeights>.Check = CheckType;
		StackTraits<UnityEngine.BlendWeights>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.BlendWeights arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Checks the Lua value at stack index pos against typeof(BlendWeights) via TypeChecker.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.BlendWeights), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OneBone(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.BlendWeights.OneBone);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TwoBones(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.BlendWeights.TwoBones);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FourBones(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.BlendWeights.FourBones);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The value is truncated toward zero before the enum cast, e.g. -0.5 becomes 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.BlendWeights o = (UnityEngine.BlendWeights)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
