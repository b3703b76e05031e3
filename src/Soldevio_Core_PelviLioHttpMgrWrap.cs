/*
 * Exposes the static HTTP helpers of Soldevio.Core.PelviLioHttpMgr, and its constructors, to Lua
 * through ToLua. Register runs when the Lua state is set up and maps each Lua-visible name to one
 * of the static callbacks below. Each callback reads its arguments from the Lua stack and picks an
 * overload by argument count. It then calls into C# and returns how many values it pushed back.
 * Wrong counts raise a Lua error through luaL_throw, and any C# exception is turned into a Lua
 * error by toluaL_exception.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class Soldevio_Core_PelviLioHttpMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Soldevio.Core.PelviLioHttpMgr), typeof(System.Object), null);
		L.RegFunction("Get", new LuaCSFunction(Get));
		L.RegFunction("Post", new LuaCSFunction(Post));
		// The Lua-visible name is FFeeYieldPost, not YieldPost, so Lua scripts must call it by the
		// registered string.
		L.RegFunction("FFeeYieldPost", new LuaCSFunction(YieldPost));
		L.RegFunction("New", new LuaCSFunction(_CreateSoldevio_Core_PelviLioHttpMgr));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSoldevio_Core_PelviLioHttpMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With zero arguments the default constructor is used; with one string argument, that
			// string is passed to the constructor as header.
			if (count == 0)
			{
				Soldevio.Core.PelviLioHttpMgr obj = new Soldevio.Core.PelviLioHttpMgr();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				System.String header = ToLua.CheckString(L, 1);
				Soldevio.Core.PelviLioHttpMgr obj = new Soldevio.Core.PelviLioHttpMgr(header);
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Soldevio.Core.PelviLioHttpMgr.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Get is static, so stack slot 1 holds the url rather than a self object. Two
			// arguments call the overload without isVisible; three pass the boolean from slot 3.
			if (count == 2)
			{
				System.String url = ToLua.CheckString(L, 1);
				Soldevio.Core.HttpCallback func = (Soldevio.Core.HttpCallback)ToLua.CheckDelegate<Soldevio.Core.HttpCallback>(L, 2);
				Soldevio.Core.PelviLioHttpMgr.Get(url, func);
				return 0;
			}
			else if (count == 3)
			{
				System.String url = ToLua.CheckString(L, 1);
				Soldevio.Core.HttpCallback func = (Soldevio.Core.HttpCallback)ToLua.CheckDelegate<Soldevio.Core.HttpCallback>(L, 2);
				System.Boolean isVisible = LuaDLL.luaL_checkboolean(L, 3);
				Soldevio.Core.PelviLioHttpMgr.Get(url, func, isVisible);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioHttpMgr.Get");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Post(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The layout matches Get but with header in slot 2, so the optional isVisible moves to
			// slot 4.
			if (count == 3)
			{
				System.String url = ToLua.CheckString(L, 1);
				System.String header = ToLua.CheckString(L, 2);
				Soldevio.Core.HttpCallback func = (Soldevio.Core.HttpCallback)ToLua.CheckDelegate<Soldevio.Core.HttpCallback>(L, 3);
				Soldevio.Core.PelviLioHttpMgr.Post(url, header, func);
				return 0;
			}
			else if (count == 4)
			{
				System.String url = ToLua.CheckString(L, 1);
				System.String header = ToLua.CheckString(L, 2);
				Soldevio.Core.HttpCallback func = (Soldevio.Core.HttpCallback)ToLua.CheckDelegate<Soldevio.Core.HttpCallback>(L, 3);
				System.Boolean isVisible = LuaDLL.luaL_checkboolean(L, 4);
				Soldevio.Core.PelviLioHttpMgr.Post(url, header, func, isVisible);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioHttpMgr.Post");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int YieldPost(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.String url = ToLua.CheckString(L, 1);
			System.String postData = ToLua.CheckString(L, 2);
			Soldevio.Core.HttpCallback func = (Soldevio.Core.HttpCallback)ToLua.CheckDelegate<Soldevio.Core.HttpCallback>(L, 3);
			// The enumerator is pushed back to Lua as the single result; nothing in this callback
			// iterates it.
			System.Collections.IEnumerator o = Soldevio.Core.PelviLioHttpMgr.YieldPost(url, postData, func);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
