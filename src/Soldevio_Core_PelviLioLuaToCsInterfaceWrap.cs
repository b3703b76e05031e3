/*
 * Exposes the PelviLioLuaToCsInterface class to Lua through tolua. Register declares the class
 * with its singleton base type and binds Lua names to the static callbacks below, plus one boolean
 * property. Each callback reads its arguments from the Lua stack, calls the matching instance
 * member, and returns how many values it pushed back. Any C# exception is turned into a Lua error
 * instead of crossing the native boundary.
 */
using System;
using LuaInterface;
public class Soldevio_Core_PelviLioLuaToCsInterfaceWrap
{
	public static void Register(LuaState L)
	{
		// The second type is recorded as the Lua-side base class, so members bound for that
		// singleton type can be reached through instances of this class.
		L.BeginClass(typeof(Soldevio.Core.PelviLioLuaToCsInterface), typeof(Soldevio.Core.PelviLioSingleton<Soldevio.Core.PelviLioLuaToCsInterface>), null);
		L.RegFunction("BackToLogin", BackToLogin);
		L.RegFunction("OnBackToLogin", OnBackToLogin);
		L.RegFunction("StartSilentDown", StartSilentDown);
		L.RegFunction("StopSilentDown", StopSilentDown);
		L.RegFunction("LoadFile", LoadFile);
		// Lua's New maps to the constructor wrapper, so calling it from Lua builds a fresh object
		// rather than fetching a shared instance.
		L.RegFunction("New", _CreateSoldevio_Core_PelviLioLuaToCsInterface);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isBackToLogin", get_isBackToLogin, set_isBackToLogin);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSoldevio_Core_PelviLioLuaToCsInterface(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor takes no parameters, so any value on the stack, such as New(1), is
			// rejected with a Lua error.
			if (count == 0)
			{
				Soldevio.Core.PelviLioLuaToCsInterface obj = new Soldevio.Core.PelviLioLuaToCsInterface();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Soldevio.Core.PelviLioLuaToCsInterface.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BackToLogin(IntPtr L)
	{
		try
		{
			// Stack slot 1 holds the object itself, as passed by Lua's colon syntax, so exactly
			// one slot means no extra arguments.
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioLuaToCsInterface obj = (Soldevio.Core.PelviLioLuaToCsInterface)ToLua.CheckObject<Soldevio.Core.PelviLioLuaToCsInterface>(L, 1);
			obj.BackToLogin();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBackToLogin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioLuaToCsInterface obj = (Soldevio.Core.PelviLioLuaToCsInterface)ToLua.CheckObject<Soldevio.Core.PelviLioLuaToCsInterface>(L, 1);
			obj.OnBackToLogin();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartSilentDown(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by stack size: obj:StartSilentDown() leaves 1 slot and calls
			// the parameterless form, while obj:StartSilentDown(true) leaves 2 and passes the
			// boolean.
			if (count == 1)
			{
				Soldevio.Core.PelviLioLuaToCsInterface obj = (Soldevio.Core.PelviLioLuaToCsInterface)ToLua.CheckObject<Soldevio.Core.PelviLioLuaToCsInterface>(L, 1);
				obj.StartSilentDown();
				return 0;
			}
			else if (count == 2)
			{
				Soldevio.Core.PelviLioLuaToCsInterface obj = (Soldevio.Core.PelviLioLuaToCsInterface)ToLua.CheckObject<Soldevio.Core.PelviLioLuaToCsInterface>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.StartSilentDown(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioLuaToCsInterface.StartSilentDown");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopSilentDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioLuaToCsInterface obj = (Soldevio.Core.PelviLioLuaToCsInterface)ToLua.CheckObject<Soldevio.Core.PelviLioLuaToCsInterface>(L, 1);
			obj.StopSilentDown();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadFile(IntPtr L)
	{
		try
		{
			// Two slots are required: the object and a Lua table that CheckStringArray converts to
			// a string array.
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioLuaToCsInterface obj = (Soldevio.Core.PelviLioLuaToCsInterface)ToLua.CheckObject<Soldevio.Core.PelviLioLuaToCsInterface>(L, 1);
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.LoadFile(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isBackToLogin(IntPtr L)
	{
		object o = null;

		try
		{
			// Unlike the methods, the property accessors read slot 1 without a type check, so a
			// nil receiver yields a null object here.
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioLuaToCsInterface obj = (Soldevio.Core.PelviLioLuaToCsInterface)o;
			bool ret = obj.isBackToLogin;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The extra message is supplied so that indexing the property on a nil value gives a
			// readable Lua error.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isBackToLogin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isBackToLogin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioLuaToCsInterface obj = (Soldevio.Core.PelviLioLuaToCsInterface)o;
			// The new value must be a Lua boolean; anything else raises a Lua error before the
			// field changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isBackToLogin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isBackToLogin on a nil value");
		}
	}
}
