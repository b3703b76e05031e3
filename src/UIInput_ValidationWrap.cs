/*
 * Binds UIInput.Validation to Lua in the same way as the other enum wrappers. Seven read-only
 * fields each push one member, and IntToEnum converts a number argument. The check and push
 * delegates set at the end of Register route generic marshaling of Validation values through this
 * class.
 */
using System;
using LuaInterface;

public class UIInput_ValidationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIInput.Validation));
		L.RegVar("None", get_None, null);
		L.RegVar("Integer", get_Integer, null);
		L.RegVar("Float", get_Float, null);
		L.RegVar("Alphanumeric", get_Alphanumeric, null);
		L.RegVar("Username", get_Username, null);
		L.RegVar("Name", get_Name, null);
		L.RegVar("Filename", get_Filename, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Plain assignment means a later Register call replaces these delegates, so only the most
		// recent registration's hooks apply.
		TypeTraits<UIInput.Validation>.Check = CheckType;
		StackTraits<UIInput.Validation>.Push = Push;
	}

	static void Push(IntPtr L, UIInput.Validation arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		// Defers to the library's enum check for the value at stack index pos.
		return TypeChecker.CheckEnumType(typeof(UIInput.Validation), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Integer(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.Integer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Float(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.Float);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alphanumeric(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.Alphanumeric);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Username(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.Username);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.Name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Filename(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.Filename);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Reads stack slot 1, the first argument, so a Lua call IntToEnum(1) yields the member
		// whose underlying value is 1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UIInput.Validation o = (UIInput.Validation)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
