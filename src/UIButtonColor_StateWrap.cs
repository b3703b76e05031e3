/*
 * Exposes the UIButtonColor.State enum to Lua through four getter-only names and IntToEnum, and
 * installs its Push and CheckType hooks for generic stack code.
 */
using System;
using LuaInterface;

public class UIButtonColor_StateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIButtonColor.State));
		L.RegVar("Normal", get_Normal, null);
		L.RegVar("Hover", get_Hover, null);
		L.RegVar("Pressed", get_Pressed, null);
		L.RegVar("Disabled", get_Disabled, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// The static slots are per closed generic type, so this assignment affects only
		// UIButtonColor.State.
		TypeTraits<UIButtonColor.State>.Check = CheckType;
		StackTraits<UIButtonColor.State>.Push = Push;
	}

	static void Push(IntPtr L, UIButtonColor.State arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UIButtonColor.State), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Normal(IntPtr L)
	{
		ToLua.Push(L, UIButtonColor.State.Normal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hover(IntPtr L)
	{
		ToLua.Push(L, UIButtonColor.State.Hover);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Pressed(IntPtr L)
	{
		ToLua.Push(L, UIButtonColor.State.Pressed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Disabled(IntPtr L)
	{
		ToLua.Push(L, UIButtonColor.State.Disabled);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a double and truncated, e.g. 3.7 becomes 3. It is then cast to
		// State and pushed as the single result.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UIButtonColor.State o = (UIButtonColor.State)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
