/*
 * Exposes the sprite AdvancedType enum to Lua as a read-only table of named values plus an
 * IntToEnum converter. Register also installs Push and CheckType into the generic traits, so other
 * bindings can pass and test this enum.
 */
using System;
using LuaInterface;

public class UIBasicSprite_AdvancedTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIBasicSprite.AdvancedType));
		// A null setter makes each name read-only from Lua.
		L.RegVar("Invisible", get_Invisible, null);
		L.RegVar("Sliced", get_Sliced, null);
		L.RegVar("Tiled", get_Tiled, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UIBasicSprite.AdvancedType>.Check = CheckType;
		StackTraits<UIBasicSprite.AdvancedType>.Push = Push;
	}

	static void Push(IntPtr L, UIBasicSprite.AdvancedType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UIBasicSprite.AdvancedType), L, pos);
	}

	/// <summary>
	/// The attribute lets ahead-of-time builds call this static method back from native Lua code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Invisible(IntPtr L)
	{
		ToLua.Push(L, UIBasicSprite.AdvancedType.Invisible);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sliced(IntPtr L)
	{
		ToLua.Push(L, UIBasicSprite.AdvancedType.Sliced);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Tiled(IntPtr L)
	{
		ToLua.Push(L, UIBasicSprite.AdvancedType.Tiled);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The number in slot 1 is truncated, so 2.7 becomes 2, and the enum cast accepts any int,
		// named or not.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UIBasicSprite.AdvancedType o = (UIBasicSprite.AdvancedType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
