/*
 * Registers NxScrollPage.Movement as a Lua enum with read-only Horizontal and Vertical values and
 * an IntToEnum converter. It also installs check and push hooks so tolua's generic TypeTraits and
 * StackTraits code can handle this enum type.
 */
using System;
using LuaInterface;

public class NxScrollPage_MovementWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(NxScrollPage.Movement));
		L.RegVar("Horizontal", get_Horizontal, null);
		L.RegVar("Vertical", get_Vertical, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<NxScrollPage.Movement>.Check = CheckType;
		StackTraits<NxScrollPage.Movement>.Push = Push;
	}

	static void Push(IntPtr L, NxScrollPage.Movement arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(NxScrollPage.Movement), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Horizontal(IntPtr L)
	{
		ToLua.Push(L, NxScrollPage.Movement.Horizontal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Vertical(IntPtr L)
	{
		ToLua.Push(L, NxScrollPage.Movement.Vertical);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the cast accepts any int, including values
		// that match no named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		NxScrollPage.Movement o = (NxScrollPage.Movement)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
