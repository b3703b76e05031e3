/*
 * Exposes PelviLioRecordInterface, a plain System.Object type, to Lua through ToLua. Register
 * binds the static Reset, the instance methods SDKCall, SDKLazyCall and SDKCallWithReturn, and a
 * read-only Instance property. The three instance wrappers pick an overload from the Lua stack
 * size: slot 1 is the target object and the remaining one or two slots are strings. SDKLazyCall
 * and SDKCallWithReturn hand their string result back to Lua, while SDKCall returns nothing.
 * Failures become Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class Soldevio_Core_PelviLioRecordInterfaceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Soldevio.Core.PelviLioRecordInterface), typeof(System.Object));
		L.RegFunction("Reset", Reset);
		L.RegFunction("SDKCall", SDKCall);
		L.RegFunction("SDKLazyCall", SDKLazyCall);
		L.RegFunction("SDKCallWithReturn", SDKCallWithReturn);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter leaves Instance read-only from Lua.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Reset is static, so Lua must call it with no arguments at all.
			ToLua.CheckArgsCount(L, 0);
			Soldevio.Core.PelviLioRecordInterface.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SDKCall(IntPtr L)
	{
		try
		{
			// The stack size counts the target object too: 2 means one string argument and 3 means
			// two. For example, obj:SDKCall("x", "y") gives a count of 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Soldevio.Core.PelviLioRecordInterface obj = (Soldevio.Core.PelviLioRecordInterface)ToLua.CheckObject<Soldevio.Core.PelviLioRecordInterface>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.SDKCall(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Soldevio.Core.PelviLioRecordInterface obj = (Soldevio.Core.PelviLioRecordInterface)ToLua.CheckObject<Soldevio.Core.PelviLioRecordInterface>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.SDKCall(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count, including a call made without the object, matches no overload
				// and raises a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioRecordInterface.SDKCall");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SDKLazyCall(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Soldevio.Core.PelviLioRecordInterface obj = (Soldevio.Core.PelviLioRecordInterface)ToLua.CheckObject<Soldevio.Core.PelviLioRecordInterface>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string o = obj.SDKLazyCall(arg0);
				// The C# string result becomes a Lua string, the one value this callback returns.
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Soldevio.Core.PelviLioRecordInterface obj = (Soldevio.Core.PelviLioRecordInterface)ToLua.CheckObject<Soldevio.Core.PelviLioRecordInterface>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string o = obj.SDKLazyCall(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioRecordInterface.SDKLazyCall");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SDKCallWithReturn(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Soldevio.Core.PelviLioRecordInterface obj = (Soldevio.Core.PelviLioRecordInterface)ToLua.CheckObject<Soldevio.Core.PelviLioRecordInterface>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string o = obj.SDKCallWithReturn(arg0);
				// Like SDKLazyCall, each branch pushes exactly one string and reports a single
				// result.
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Soldevio.Core.PelviLioRecordInterface obj = (Soldevio.Core.PelviLioRecordInterface)ToLua.CheckObject<Soldevio.Core.PelviLioRecordInterface>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string o = obj.SDKCallWithReturn(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioRecordInterface.SDKCallWithReturn");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so no stack slot is read; PushObject wraps the value for Lua as
			// a plain object.
			ToLua.PushObject(L, Soldevio.Core.PelviLioRecordInterface.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
