/*
 * Exposes UIScrollView.Movement to Lua. It registers four getter-only names (Horizontal, Vertical,
 * Unrestricted and Custom) and an IntToEnum converter, and stores Push and CheckType hooks after
 * EndEnum.
 */
using System;
using LuaInterface;

public class UIScrollView_MovementWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIScrollView.Movement));
		L.RegVar("Horizontal", get_Horizontal, null);
		L.RegVar("Vertical", get_Vertical, null);
		L.RegVar("Unrestricted", get_Unrestricted, null);
		L.RegVar("Custom", get_Custom, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Static fields of a closed generic type are per type, so these two assignments affect
		// Movement only and replace any earlier delegates.
		TypeTraits<UIScrollView.Movement>.Check = CheckType;
		StackTraits<UIScrollView.Movement>.Push = Push;
	}

	static void Push(IntPtr L, UIScrollView.Movement arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Passes the Lua stack index pos straight to TypeChecker.CheckEnumType together with
	/// typeof(Movement).
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UIScrollView.Movement), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Horizontal(IntPtr L)
	{
		ToLua.Push(L, UIScrollView.Movement.Horizontal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Vertical(IntPtr L)
	{
		ToLua.Push(L, UIScrollView.Movement.Vertical);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Unrestricted(IntPtr L)
	{
		ToLua.Push(L, UIScrollView.Movement.Unrestricted);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Custom(IntPtr L)
	{
		ToLua.Push(L, UIScrollView.Movement.Custom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A fractional argument is truncated, e.g. 3.5 becomes 3.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UIScrollView.Movement o = (UIScrollView.Movement)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
