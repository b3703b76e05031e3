/*
 * Exposes the UIBasicSprite.Flip enum to Lua as four read-only constants and an IntToEnum
 * converter. It also hooks the enum into ToLua's generic type-check and push paths.
 */
using System;
using LuaInterface;

public class UIBasicSprite_FlipWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIBasicSprite.Flip));
		L.RegVar("Nothing", get_Nothing, null);
		L.RegVar("Horizontally", get_Horizontally, null);
		L.RegVar("Vertically", get_Vertically, null);
		L.RegVar("Both", get_Both, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// After these two assignments, any generic check or push of a Flip value runs through
		// CheckType and Push below.
		TypeTraits<UIBasicSprite.Flip>.Check = CheckType;
		StackTraits<UIBasicSprite.Flip>.Push = Push;
	}

	static void Push(IntPtr L, UIBasicSprite.Flip arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UIBasicSprite.Flip), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Nothing(IntPtr L)
	{
		ToLua.Push(L, UIBasicSprite.Flip.Nothing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Horizontally(IntPtr L)
	{
		ToLua.Push(L, UIBasicSprite.Flip.Horizontally);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Vertically(IntPtr L)
	{
		ToLua.Push(L, UIBasicSprite.Flip.Vertically);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Both(IntPtr L)
	{
		ToLua.Push(L, UIBasicSprite.Flip.Both);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the cast truncates, so 2.9 becomes 2. No
		// range check is made, so an int with no named member still becomes a Flip.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UIBasicSprite.Flip o = (UIBasicSprite.Flip)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
