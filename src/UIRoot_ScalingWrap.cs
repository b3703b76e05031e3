using System;
using LuaInterface;
using UnityEngine;

public class UIRoot_ScalingWrap
{
	public UIRoot_ScalingWrap() { }
        
    public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIRoot.Scaling));
		// A null setter leaves each value with no way to be assigned from scripts.
		L.RegVar("Flexible", get_Flexible, null);
		L.RegVar("Constrained", get_Constrained, null);
		L.RegVar("ConstrainedOnMobiles", get_ConstrainedOnMobiles, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These are the same trait hooks as for Constraint, keyed by the Scaling type, so generic
		// marshalling code can reach them.
		TypeTraits<UIRoot.Scaling>.Check = CheckType;
		StackTraits<UIRoot.Scaling>.Push = Push;
	}

	static void Push(IntPtr L, UIRoot.Scaling arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UIRoot.Scaling), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Flexible(IntPtr L)
	{
		ToLua.Push(L, UIRoot.Scaling.Flexible);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Constrained(IntPtr L)
	{
		ToLua.Push(L, UIRoot.Scaling.Constrained);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ConstrainedOnMobiles(IntPtr L)
	{
		ToLua.Push(L, UIRoot.Scaling.ConstrainedOnMobiles);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Non-integer numbers are truncated before the cast, so 1.9 yields 1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UIRoot.Scaling o = (UIRoot.Scaling)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
