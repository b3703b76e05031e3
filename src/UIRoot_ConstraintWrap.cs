/*
 * Exposes the three UIRoot.Scaling values to Lua scripts as a read-only enum table. Register
 * builds this table on the LuaState, with one getter per value and an IntToEnum function. It then
 * stores CheckType and Push in the generic trait slots for this enum type.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UIRoot_ConstraintWrap
{
	public UIRoot_ConstraintWrap() { }
        
    public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIRoot.Constraint));
		// A null setter leaves the value with no way to be assigned from scripts.
		L.RegVar("Fit", get_Fit, null);
		L.RegVar("Fill", get_Fill, null);
		L.RegVar("FitWidth", get_FitWidth, null);
		L.RegVar("FitHeight", get_FitHeight, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Generic marshalling code uses these hooks to check or push this enum without knowing
		// this class.
		TypeTraits<UIRoot.Constraint>.Check = CheckType;
		StackTraits<UIRoot.Constraint>.Push = Push;
	}

	static void Push(IntPtr L, UIRoot.Constraint arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UIRoot.Constraint), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Fit(IntPtr L)
	{
		ToLua.Push(L, UIRoot.Constraint.Fit);
		// The return value is the count of results left on the Lua stack.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Fill(IntPtr L)
	{
		ToLua.Push(L, UIRoot.Constraint.Fill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FitWidth(IntPtr L)
	{
		ToLua.Push(L, UIRoot.Constraint.FitWidth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FitHeight(IntPtr L)
	{
		ToLua.Push(L, UIRoot.Constraint.FitHeight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives a double, and the int cast truncates it, so 2.7 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UIRoot.Constraint o = (UIRoot.Constraint)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
