/*
 * Exposes the UIBasicSprite.Type enum to Lua. Register names five getter-only entries and an
 * IntToEnum converter, then puts this type's Push and CheckType into the generic TypeTraits and
 * StackTraits slots. Each getter, and IntToEnum, pushes one enum value and returns 1.
 */
using System;
using LuaInterface;

public class UIBasicSprite_TypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIBasicSprite.Type));
		// Each RegVar passes null as the setter, so only a getter is registered for the name.
		L.RegVar("Simple", get_Simple, null);
		L.RegVar("Sliced", get_Sliced, null);
		L.RegVar("Tiled", get_Tiled, null);
		L.RegVar("Filled", get_Filled, null);
		L.RegVar("Advanced", get_Advanced, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UIBasicSprite.Type>.Check = CheckType;
		StackTraits<UIBasicSprite.Type>.Push = Push;
	}

	static void Push(IntPtr L, UIBasicSprite.Type arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UIBasicSprite.Type), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Simple(IntPtr L)
	{
		ToLua.Push(L, UIBasicSprite.Type.Simple);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sliced(IntPtr L)
	{
		ToLua.Push(L, UIBasicSprite.Type.Sliced);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Tiled(IntPtr L)
	{
		ToLua.Push(L, UIBasicSprite.Type.Tiled);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Filled(IntPtr L)
	{
		ToLua.Push(L, UIBasicSprite.Type.Filled);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Advanced(IntPtr L)
	{
		ToLua.Push(L, UIBasicSprite.Type.Advanced);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads stack slot 1 as a double, and the int cast drops any fraction toward
		// zero, e.g. 2.9 becomes 2 and -1.5 becomes -1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UIBasicSprite.Type o = (UIBasicSprite.Type)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
