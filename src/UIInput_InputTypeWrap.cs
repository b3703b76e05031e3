/*
 * Exposes the UIInput.InputType enum to Lua: Register opens an enum table, adds one read-only
 * field per listed member plus an IntToEnum converter, and then installs type-check and push hooks
 * that generic marshaling uses for this enum.
 */
using System;
using LuaInterface;

public class UIInput_InputTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIInput.InputType));
		L.RegVar("Standard", get_Standard, null);
		L.RegVar("AutoCorrect", get_AutoCorrect, null);
		L.RegVar("Password", get_Password, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Set after EndEnum, so generic ToLua conversions of InputType go through CheckType and
		// Push.
		TypeTraits<UIInput.InputType>.Check = CheckType;
		StackTraits<UIInput.InputType>.Push = Push;
	}

	static void Push(IntPtr L, UIInput.InputType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UIInput.InputType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Standard(IntPtr L)
	{
		ToLua.Push(L, UIInput.InputType.Standard);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoCorrect(IntPtr L)
	{
		ToLua.Push(L, UIInput.InputType.AutoCorrect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Password(IntPtr L)
	{
		ToLua.Push(L, UIInput.InputType.Password);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for a non-number argument, and the int cast truncates toward zero,
		// so 2.9 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UIInput.InputType o = (UIInput.InputType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
