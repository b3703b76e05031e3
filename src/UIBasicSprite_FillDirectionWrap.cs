/*
 * Registers the sprite FillDirection enum with Lua: five read-only named values and an IntToEnum
 * function, built between BeginEnum and EndEnum. Register then sets the generic Check and Push
 * traits, so any binding that takes or returns FillDirection goes through CheckType and Push here.
 */
using System;
using LuaInterface;

public class UIBasicSprite_FillDirectionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIBasicSprite.FillDirection));
		L.RegVar("Horizontal", get_Horizontal, null);
		L.RegVar("Vertical", get_Vertical, null);
		L.RegVar("Radial90", get_Radial90, null);
		L.RegVar("Radial180", get_Radial180, null);
		L.RegVar("Radial360", get_Radial360, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These trait hooks are how generic marshalling code reaches CheckType and Push for
		// FillDirection.
		TypeTraits<UIBasicSprite.FillDirection>.Check = CheckType;
		StackTraits<UIBasicSprite.FillDirection>.Push = Push;
	}

	static void Push(IntPtr L, UIBasicSprite.FillDirection arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UIBasicSprite.FillDirection), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Horizontal(IntPtr L)
	{
		// Each getter pushes one value and returns 1, the count of results Lua receives.
		ToLua.Push(L, UIBasicSprite.FillDirection.Horizontal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Vertical(IntPtr L)
	{
		ToLua.Push(L, UIBasicSprite.FillDirection.Vertical);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Radial90(IntPtr L)
	{
		ToLua.Push(L, UIBasicSprite.FillDirection.Radial90);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Radial180(IntPtr L)
	{
		ToLua.Push(L, UIBasicSprite.FillDirection.Radial180);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Radial360(IntPtr L)
	{
		ToLua.Push(L, UIBasicSprite.FillDirection.Radial360);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-numeric argument, so such a call pushes 0 cast to
		// FillDirection.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UIBasicSprite.FillDirection o = (UIBasicSprite.FillDirection)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
