/*
 * Publishes UIInput.KeyboardType to Lua as an enum table. Each registered name maps to a getter
 * that pushes the matching member, so Lua reads the values but cannot assign them. IntToEnum turns
 * a Lua number into a KeyboardType. Register must run once on a LuaState before Lua code uses the
 * table, and it also points the shared type traits at this class's hooks.
 */
using System;
using LuaInterface;

public class UIInput_KeyboardTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIInput.KeyboardType));
		// Passing null as the setter makes each field read-only from Lua, and the getter runs on
		// every read.
		L.RegVar("Default", get_Default, null);
		L.RegVar("ASCIICapable", get_ASCIICapable, null);
		L.RegVar("NumbersAndPunctuation", get_NumbersAndPunctuation, null);
		L.RegVar("URL", get_URL, null);
		L.RegVar("NumberPad", get_NumberPad, null);
		L.RegVar("PhonePad", get_PhonePad, null);
		L.RegVar("NamePhonePad", get_NamePhonePad, null);
		L.RegVar("EmailAddress", get_EmailAddress, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UIInput.KeyboardType>.Check = CheckType;
		StackTraits<UIInput.KeyboardType>.Push = Push;
	}

	static void Push(IntPtr L, UIInput.KeyboardType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UIInput.KeyboardType), L, pos);
	}

	/// <summary>
	/// Lets a static method be called back from native Lua code, which ahead-of-time compiled
	/// platforms need for reverse P/Invoke.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Default(IntPtr L)
	{
		ToLua.Push(L, UIInput.KeyboardType.Default);
		// The return value is the number of results pushed onto the Lua stack, here one.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ASCIICapable(IntPtr L)
	{
		ToLua.Push(L, UIInput.KeyboardType.ASCIICapable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NumbersAndPunctuation(IntPtr L)
	{
		ToLua.Push(L, UIInput.KeyboardType.NumbersAndPunctuation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_URL(IntPtr L)
	{
		ToLua.Push(L, UIInput.KeyboardType.URL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NumberPad(IntPtr L)
	{
		ToLua.Push(L, UIInput.KeyboardType.NumberPad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhonePad(IntPtr L)
	{
		ToLua.Push(L, UIInput.KeyboardType.PhonePad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NamePhonePad(IntPtr L)
	{
		ToLua.Push(L, UIInput.KeyboardType.NamePhonePad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EmailAddress(IntPtr L)
	{
		ToLua.Push(L, UIInput.KeyboardType.EmailAddress);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast accepts any int, so a number with no named member, such as 99, still produces a
		// KeyboardType value.
		UIInput.KeyboardType o = (UIInput.KeyboardType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
