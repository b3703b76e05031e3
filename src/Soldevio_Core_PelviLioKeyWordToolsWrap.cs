/*
 * Binds Soldevio.Core.PelviLioKeyWordTools to Lua, registering
 * PelviLioSingleton<PelviLioKeyWordTools> as its base type. Each method callback demands an exact
 * argument count through CheckArgsCount and takes the tools object from slot 1. It converts the C#
 * result to a Lua boolean, string or number and returns 1 for that single value. The keyTreeB
 * field is exposed as a read-write variable holding a KeyWordTreeB, with nil self reported as an
 * index error.
 */
using System;
using LuaInterface;

public class Soldevio_Core_PelviLioKeyWordToolsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Soldevio.Core.PelviLioKeyWordTools), typeof(Soldevio.Core.PelviLioSingleton<Soldevio.Core.PelviLioKeyWordTools>), null);
		L.RegFunction("Query", new LuaCSFunction(Query));
		L.RegFunction("Replace", new LuaCSFunction(Replace));
		L.RegFunction("FilterEmoji", new LuaCSFunction(FilterEmoji));
		L.RegFunction("GetKeyBoardHeight", new LuaCSFunction(GetKeyBoardHeight));
		L.RegFunction("New", new LuaCSFunction(_CreateSoldevio_Core_PelviLioKeyWordTools));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("keyTreeB", new LuaCSFunction(get_keyTreeB), new LuaCSFunction(set_keyTreeB));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSoldevio_Core_PelviLioKeyWordTools(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a zero-argument New is accepted; any other count raises the ctor error.
			if (count == 0)
			{
				Soldevio.Core.PelviLioKeyWordTools obj = new Soldevio.Core.PelviLioKeyWordTools();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Soldevio.Core.PelviLioKeyWordTools.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Query(IntPtr L)
	{
		try
		{
			// Exactly two slots are required: self and the string to test. The C# bool comes back
			// as a Lua boolean.
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioKeyWordTools obj = (Soldevio.Core.PelviLioKeyWordTools)ToLua.CheckObject<Soldevio.Core.PelviLioKeyWordTools>(L, 1);
			System.String keyWord = ToLua.CheckString(L, 2);
			System.Boolean o = obj.Query(keyWord);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Replace(IntPtr L)
	{
		try
		{
			// Replace and FilterEmoji share this shape: self plus one string in, and the returned
			// string pushed with lua_pushstring.
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioKeyWordTools obj = (Soldevio.Core.PelviLioKeyWordTools)ToLua.CheckObject<Soldevio.Core.PelviLioKeyWordTools>(L, 1);
			System.String keyWord = ToLua.CheckString(L, 2);
			System.String o = obj.Replace(keyWord);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FilterEmoji(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioKeyWordTools obj = (Soldevio.Core.PelviLioKeyWordTools)ToLua.CheckObject<Soldevio.Core.PelviLioKeyWordTools>(L, 1);
			System.String keyWord = ToLua.CheckString(L, 2);
			System.String o = obj.FilterEmoji(keyWord);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKeyBoardHeight(IntPtr L)
	{
		try
		{
			// Takes only self; the Single result is widened to a Lua number by lua_pushnumber.
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioKeyWordTools obj = (Soldevio.Core.PelviLioKeyWordTools)ToLua.CheckObject<Soldevio.Core.PelviLioKeyWordTools>(L, 1);
			System.Single o = obj.GetKeyBoardHeight();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_keyTreeB(IntPtr L)
	{
		object o = null;
		
		try
		{
			// If slot 1 is nil, obj is null and the field read throws. Passing o to
			// toluaL_exception lets the nil-index message be used for that case.
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioKeyWordTools obj = (Soldevio.Core.PelviLioKeyWordTools)o;
			KeyWordTreeB ret = obj.keyTreeB;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keyTreeB on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_keyTreeB(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioKeyWordTools obj = (Soldevio.Core.PelviLioKeyWordTools)o;
			// CheckObject<KeyWordTreeB> raises a Lua error when slot 2 holds another type; the
			// accepted object replaces the tools' current tree.
			KeyWordTreeB ret = (KeyWordTreeB)ToLua.CheckObject<KeyWordTreeB>(L, 2);
			obj.keyTreeB = ret;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keyTreeB on a nil value");
		}
	}
}
