/*
 * Exposes PelviLioGameModelPool to Lua through ToLua. Register declares the class with its singleton
 * base and binds each method, the two fields and the two delegate types. Each binding reads its
 * arguments from the Lua stack, calls the C# member and pushes the result. Instance methods read
 * the pool from slot 1, so scripts call them with colon syntax, while static functions start their
 * arguments at slot 1. Methods with default parameters are chosen by argument count, and
 * toluaL_exception turns any C# exception into a Lua error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class Soldevio_Core_PelviLioGameModelPoolWrap
{
	public static void Register(LuaState L)
	{
		// Naming PelviLioSingleton<PelviLioGameModelPool> as the base makes its members reachable from Lua
		// through this class.
		L.BeginClass(typeof(Soldevio.Core.PelviLioGameModelPool), typeof(Soldevio.Core.PelviLioSingleton<Soldevio.Core.PelviLioGameModelPool>), null);
		L.RegFunction("FFeeGetPoolType", GetPoolType);
		L.RegFunction("FFeeGetPath", GetPath);
		L.RegFunction("HaveSeed", HaveSeed);
		L.RegFunction("SeedModel", SeedModel);
		L.RegFunction("GetModel", GetModel);
		L.RegFunction("FreeModel", FreeModel);
		L.RegFunction("DestroyModel", DestroyModel);
		L.RegFunction("UnLoad", UnLoad);
		L.RegFunction("DestroyAll", DestroyAll);
		// New builds a fresh object with new, separate from whatever the singleton holds, and
		// takes no arguments.
		L.RegFunction("New", _CreateSoldevio_Core_PelviLioGameModelPool);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// fltAutoClearTime is static, so every script sees one value; dicLiveAcross belongs to
		// each instance.
		L.RegVar("fltAutoClearTime", get_fltAutoClearTime, set_fltAutoClearTime);
		L.RegVar("oOppdicLiveAcross", get_oOppdicLiveAcross, set_oOppdicLiveAcross);
		// These two entries let scripts wrap a Lua function as the delegate types that SeedModel
		// and GetModel expect.
		L.RegFunction("GetSeedFinish", Soldevio_Core_PelviLioGameModelPool_GetSeedFinish);
		L.RegFunction("GetModeFinish", Soldevio_Core_PelviLioGameModelPool_GetModeFinish);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSoldevio_Core_PelviLioGameModelPool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no values builds an object; any argument raises a Lua error.
			if (count == 0)
			{
				Soldevio.Core.PelviLioGameModelPool obj = new Soldevio.Core.PelviLioGameModelPool();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Soldevio.Core.PelviLioGameModelPool.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPoolType(IntPtr L)
	{
		try
		{
			// This static function takes only the type, so a call with zero or two values raises a
			// Lua error.
			ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber returns a double and the int cast truncates it, so 1.9 becomes 1
			// and picks the same type as 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Soldevio.Core.PelviLioGameModelPool.PoolTypeVo o = Soldevio.Core.PelviLioGameModelPool.GetPoolType(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPath(IntPtr L)
	{
		try
		{
			// Static function: name in slot 1, type in slot 2, and no instance.
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			string o = Soldevio.Core.PelviLioGameModelPool.GetPath(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HaveSeed(IntPtr L)
	{
		try
		{
			// Three slots: the instance, then the name and type.
			ToLua.CheckArgsCount(L, 3);
			Soldevio.Core.PelviLioGameModelPool obj = (Soldevio.Core.PelviLioGameModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelPool>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.HaveSeed(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SeedModel(IntPtr L)
	{
		try
		{
			// Four slots: instance, name, type and callback.
			ToLua.CheckArgsCount(L, 4);
			Soldevio.Core.PelviLioGameModelPool obj = (Soldevio.Core.PelviLioGameModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelPool>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// Slot 4 must convert to GetSeedFinish, such as a delegate made by the GetSeedFinish
			// entry this class registers.
			Soldevio.Core.PelviLioGameModelPool.GetSeedFinish arg2 = (Soldevio.Core.PelviLioGameModelPool.GetSeedFinish)ToLua.CheckDelegate<Soldevio.Core.PelviLioGameModelPool.GetSeedFinish>(L, 4);
			obj.SeedModel(arg0, arg1, arg2);
			// Nothing is pushed back; the new item is reached only through a later GetModel.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetModel(IntPtr L)
	{
		try
		{
			// GetModel has one optional parameter. Four slots (instance, name, type, callback)
			// leave nLiveAcrossTimePara at 0, five pass it explicitly, and any other count is an
			// error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				Soldevio.Core.PelviLioGameModelPool obj = (Soldevio.Core.PelviLioGameModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelPool>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				Soldevio.Core.PelviLioGameModelPool.GetModeFinish arg2 = (Soldevio.Core.PelviLioGameModelPool.GetModeFinish)ToLua.CheckDelegate<Soldevio.Core.PelviLioGameModelPool.GetModeFinish>(L, 4);
				bool o = obj.GetModel(arg0, arg1, arg2);
				// Pushes true when an item was handed out at once, and false when only a timed
				// retry was scheduled.
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				Soldevio.Core.PelviLioGameModelPool obj = (Soldevio.Core.PelviLioGameModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelPool>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				Soldevio.Core.PelviLioGameModelPool.GetModeFinish arg2 = (Soldevio.Core.PelviLioGameModelPool.GetModeFinish)ToLua.CheckDelegate<Soldevio.Core.PelviLioGameModelPool.GetModeFinish>(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				bool o = obj.GetModel(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioGameModelPool.GetModel");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FreeModel(IntPtr L)
	{
		try
		{
			// The instance, then the item returned earlier by GetModel, which must be
			// PelviLioGameModelItem userdata.
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioGameModelPool obj = (Soldevio.Core.PelviLioGameModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelPool>(L, 1);
			Soldevio.Core.PelviLioGameModelItem arg0 = (Soldevio.Core.PelviLioGameModelItem)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelItem>(L, 2);
			obj.FreeModel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyModel(IntPtr L)
	{
		try
		{
			// The item's own objKey and modelType choose what is destroyed, so only the instance
			// and the item are read.
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioGameModelPool obj = (Soldevio.Core.PelviLioGameModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelPool>(L, 1);
			Soldevio.Core.PelviLioGameModelItem arg0 = (Soldevio.Core.PelviLioGameModelItem)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelItem>(L, 2);
			obj.DestroyModel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnLoad(IntPtr L)
	{
		try
		{
			// Slot 3 is still required and checked as a number, even though only the name reaches
			// NhUnloadAsset.
			ToLua.CheckArgsCount(L, 3);
			Soldevio.Core.PelviLioGameModelPool obj = (Soldevio.Core.PelviLioGameModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelPool>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.UnLoad(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyAll(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One slot calls DestroyAll with its default of -1; two slots pass the type from slot
			// 2.
			if (count == 1)
			{
				Soldevio.Core.PelviLioGameModelPool obj = (Soldevio.Core.PelviLioGameModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelPool>(L, 1);
				obj.DestroyAll();
				return 0;
			}
			else if (count == 2)
			{
				Soldevio.Core.PelviLioGameModelPool obj = (Soldevio.Core.PelviLioGameModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelPool>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.DestroyAll(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioGameModelPool.DestroyAll");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fltAutoClearTime(IntPtr L)
	{
		try
		{
			// Static field, so no instance slot is read.
			LuaDLL.lua_pushnumber(L, Soldevio.Core.PelviLioGameModelPool.fltAutoClearTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_oOppdicLiveAcross(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception along with
		// the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// When slot 1 is nil the cast gives null and the field access throws, and the catch
			// reports that through the message below.
			Soldevio.Core.PelviLioGameModelPool obj = (Soldevio.Core.PelviLioGameModelPool)o;
			Dictionary<int, List<string>> ret = obj.dicLiveAcross;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index oOppdicLiveAcross on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fltAutoClearTime(IntPtr L)
	{
		try
		{
			// Setters take the new value from slot 2, because slot 1 holds the table being
			// indexed; the double is narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Soldevio.Core.PelviLioGameModelPool.fltAutoClearTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_oOppdicLiveAcross(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioGameModelPool obj = (Soldevio.Core.PelviLioGameModelPool)o;
			// Slot 2 must be Dictionary<int, List<string>> userdata; any other value raises an
			// error and leaves the field as it was.
			Dictionary<int, List<string>> arg0 = (Dictionary<int, List<string>>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, List<string>>));
			obj.dicLiveAcross = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index oOppdicLiveAcross on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Soldevio_Core_PelviLioGameModelPool_GetSeedFinish(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function; a table in slot 2 is bound as self, so the function
			// runs as a method of that table.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<Soldevio.Core.PelviLioGameModelPool.GetSeedFinish>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<Soldevio.Core.PelviLioGameModelPool.GetSeedFinish>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Soldevio_Core_PelviLioGameModelPool_GetModeFinish(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Same rule as GetSeedFinish: a function alone, or a function plus the table it is
			// bound to.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<Soldevio.Core.PelviLioGameModelPool.GetModeFinish>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<Soldevio.Core.PelviLioGameModelPool.GetModeFinish>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
