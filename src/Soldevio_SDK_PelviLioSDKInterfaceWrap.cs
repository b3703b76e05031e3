/*
 * Exposes the SDK interface class to Lua. It offers a static Reset, an Init on an instance, two
 * helpers that forward one or two strings to the SDK, one with a string result, and a read-only
 * Instance. Instance methods expect the object in slot 1 and count it among their arguments.
 */
using System;
using LuaInterface;

public class Soldevio_SDK_PelviLioSDKInterfaceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Soldevio.SDK.PelviLioSDKInterface), typeof(System.Object));
		L.RegFunction("Reset", Reset);
		L.RegFunction("Init", Init);
		L.RegFunction("SDKCall", SDKCall);
		L.RegFunction("SDKCallWithReturn", SDKCallWithReturn);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Instance has no setter, so Lua can read the shared object but not replace it.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Reset is static and takes nothing. Any value on the stack, even a class table passed
			// by colon syntax, fails the count check.
			ToLua.CheckArgsCount(L, 0);
			Soldevio.SDK.PelviLioSDKInterface.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Init takes only the object itself.
			ToLua.CheckArgsCount(L, 1);
			Soldevio.SDK.PelviLioSDKInterface obj = (Soldevio.SDK.PelviLioSDKInterface)ToLua.CheckObject<Soldevio.SDK.PelviLioSDKInterface>(L, 1);
			obj.Init();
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
			// The count includes the object. obj:SDKCall("a") gives 2 and uses the one-string
			// overload, while obj:SDKCall("a", "b") gives 3 and uses the two-string overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Soldevio.SDK.PelviLioSDKInterface obj = (Soldevio.SDK.PelviLioSDKInterface)ToLua.CheckObject<Soldevio.SDK.PelviLioSDKInterface>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.SDKCall(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Soldevio.SDK.PelviLioSDKInterface obj = (Soldevio.SDK.PelviLioSDKInterface)ToLua.CheckObject<Soldevio.SDK.PelviLioSDKInterface>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.SDKCall(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.SDK.PelviLioSDKInterface.SDKCall");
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
			// The overloads are chosen the same way as in SDKCall, but the SDK's string result is
			// pushed back as the single Lua return value.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Soldevio.SDK.PelviLioSDKInterface obj = (Soldevio.SDK.PelviLioSDKInterface)ToLua.CheckObject<Soldevio.SDK.PelviLioSDKInterface>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string o = obj.SDKCallWithReturn(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Soldevio.SDK.PelviLioSDKInterface obj = (Soldevio.SDK.PelviLioSDKInterface)ToLua.CheckObject<Soldevio.SDK.PelviLioSDKInterface>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string o = obj.SDKCallWithReturn(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.SDK.PelviLioSDKInterface.SDKCallWithReturn");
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
			// Nothing is read from the stack; the static Instance is pushed as one result.
			ToLua.PushObject(L, Soldevio.SDK.PelviLioSDKInterface.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
