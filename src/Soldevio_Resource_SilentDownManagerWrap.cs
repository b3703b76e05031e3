/*
 * Binds SilentDownManager, a MonoBehaviour, to a Lua state so scripts can start and stop it, pass
 * it file lists, tune it and read its counters. Register declares the class, its Lua-visible names
 * and the C# callback behind each name. Every callback reads its arguments from the Lua stack,
 * calls the manager, and pushes any result back. Instance members expect the manager in stack slot
 * 1, so Lua reaches them with colon syntax. An exception raised inside a callback is caught and
 * turned into a Lua error, so it does not escape across the native boundary.
 */
using System;
using LuaInterface;

public class Soldevio_Resource_SilentDownManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Soldevio.Resource.SilentDownManager), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("StartSilentDown", StartSilentDown);
		L.RegFunction("StopSilentDown", StopSilentDown);
		L.RegFunction("DownFile", DownFile);
		// __eq compares both sides as UnityEngine.Object, so Lua's == uses Unity's overloaded
		// equality instead of raw reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("renderInterval", get_renderInterval, set_renderInterval);
		// A null setter makes Instance read-only from Lua, and the same holds for intTotalNum and
		// intCurNum below.
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("intLimitDownCount", get_intLimitDownCount, set_intLimitDownCount);
		L.RegVar("intTotalNum", get_intTotalNum, null);
		L.RegVar("intCurNum", get_intCurNum, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartSilentDown(IntPtr L)
	{
		try
		{
			// The count includes self. mgr:StartSilentDown() gives 1 and calls the parameterless
			// overload, while mgr:StartSilentDown(true) gives 2 and calls the bool overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Soldevio.Resource.SilentDownManager obj = (Soldevio.Resource.SilentDownManager)ToLua.CheckObject<Soldevio.Resource.SilentDownManager>(L, 1);
				obj.StartSilentDown();
				return 0;
			}
			else if (count == 2)
			{
				Soldevio.Resource.SilentDownManager obj = (Soldevio.Resource.SilentDownManager)ToLua.CheckObject<Soldevio.Resource.SilentDownManager>(L, 1);
				// For the two-value form, slot 2 has to hold a boolean.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.StartSilentDown(arg0);
				return 0;
			}
			else
			{
				// Any other count ends in a Lua error instead of a default call, including a dot
				// call with no self or a call with extra arguments.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Resource.SilentDownManager.StartSilentDown");
			}
		}
		catch (Exception e)
		{
			// The C# exception becomes a Lua error here, and the returned value is what the
			// callback hands back to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopSilentDown(IntPtr L)
	{
		try
		{
			// Exactly one value, the manager itself, is allowed on the stack.
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Resource.SilentDownManager obj = (Soldevio.Resource.SilentDownManager)ToLua.CheckObject<Soldevio.Resource.SilentDownManager>(L, 1);
			obj.StopSilentDown();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DownFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Resource.SilentDownManager obj = (Soldevio.Resource.SilentDownManager)ToLua.CheckObject<Soldevio.Resource.SilentDownManager>(L, 1);
			// The second argument is converted to a string[] before DownFile receives it.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.DownFile(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object fails at
			// the cast and is reported through the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_renderInterval(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it on. When self was nil, the error
		// carries the "attempt to index" message instead of a bare null-reference failure.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Resource.SilentDownManager obj = (Soldevio.Resource.SilentDownManager)o;
			double ret = obj.renderInterval;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// This is a static property, so nothing is read from the stack and the current
			// Instance is pushed as the single result.
			ToLua.Push(L, Soldevio.Resource.SilentDownManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_intLimitDownCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Resource.SilentDownManager obj = (Soldevio.Resource.SilentDownManager)o;
			int ret = obj.intLimitDownCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intLimitDownCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_intTotalNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Resource.SilentDownManager obj = (Soldevio.Resource.SilentDownManager)o;
			int ret = obj.intTotalNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intTotalNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_intCurNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Resource.SilentDownManager obj = (Soldevio.Resource.SilentDownManager)o;
			int ret = obj.intCurNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intCurNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_renderInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Resource.SilentDownManager obj = (Soldevio.Resource.SilentDownManager)o;
			// Setters take the object from slot 1 and the new value from slot 2.
			double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.renderInterval = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_intLimitDownCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Resource.SilentDownManager obj = (Soldevio.Resource.SilentDownManager)o;
			// The Lua number is truncated toward zero by the int cast, so 3.9 becomes 3 and -2.5
			// becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.intLimitDownCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intLimitDownCount on a nil value");
		}
	}
}
