/*
 * Binds the base tween type Soldevio.Core.NxTweener into Lua through tolua#. The NxTweenApha
 * binding names it as its base, so members registered here can also be reached on those tweens.
 * Register adds ReStart, equality and string metamethods, a static current property, instance
 * properties for timing, looping, style and onFinished, and a read-only amountPerDelta. Each
 * callback reads the Lua stack, calls the C# member, returns the number of values it pushed, and
 * turns exceptions into Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class Soldevio_Core_NxTweenerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Soldevio.Core.NxTweener), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("ReStart", ReStart);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// current is static: its getter reads no receiver, and its setter takes the new value from
		// slot 2.
		L.RegVar("current", get_current, set_current);
		L.RegVar("loop", get_loop, set_loop);
		L.RegVar("duration", get_duration, set_duration);
		L.RegVar("delay", get_delay, set_delay);
		L.RegVar("loopGap", get_loopGap, set_loopGap);
		L.RegVar("ignoreTimeScale", get_ignoreTimeScale, set_ignoreTimeScale);
		L.RegVar("style", get_style, set_style);
		L.RegVar("onFinished", get_onFinished, set_onFinished);
		// Registering null as the setter leaves amountPerDelta read-only from Lua through this
		// binding.
		L.RegVar("amountPerDelta", get_amountPerDelta, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReStart(IntPtr L)
	{
		try
		{
			// Only the receiver is accepted, so Lua calls this as tweener:ReStart(). An extra
			// argument makes CheckArgsCount raise a Lua error.
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.NxTweener obj = (Soldevio.Core.NxTweener)ToLua.CheckObject<Soldevio.Core.NxTweener>(L, 1);
			obj.ReStart();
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
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Relies on UnityEngine.Object's ==, so a destroyed tweener equals nil. A non-Unity
			// value at either slot fails the cast and surfaces as a Lua error.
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
	static int get_current(IntPtr L)
	{
		try
		{
			// Reads the static NxTweener.current directly, so there is no receiver to check and no
			// nil-index message.
			ToLua.Push(L, Soldevio.Core.NxTweener.current);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweener obj = (Soldevio.Core.NxTweener)o;
			int ret = obj.loop;
			// loop is an int and is pushed with lua_pushinteger, so Lua sees an integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweener obj = (Soldevio.Core.NxTweener)o;
			float ret = obj.duration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_delay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweener obj = (Soldevio.Core.NxTweener)o;
			float ret = obj.delay;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loopGap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweener obj = (Soldevio.Core.NxTweener)o;
			float ret = obj.loopGap;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loopGap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ignoreTimeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweener obj = (Soldevio.Core.NxTweener)o;
			bool ret = obj.ignoreTimeScale;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreTimeScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_style(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweener obj = (Soldevio.Core.NxTweener)o;
			Soldevio.Core.NxTweener.Style ret = obj.style;
			// style is an NxTweener.Style value, the enum whose Once, Loop and PingPong members
			// the Style binding exposes.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index style on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweener obj = (Soldevio.Core.NxTweener)o;
			System.Collections.Generic.List<EventDelegate> ret = obj.onFinished;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onFinished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_amountPerDelta(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweener obj = (Soldevio.Core.NxTweener)o;
			float ret = obj.amountPerDelta;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index amountPerDelta on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_current(IntPtr L)
	{
		try
		{
			// Only slot 2 is read, as the new value. CheckObject raises a Lua error if it is not
			// an NxTweener.
			Soldevio.Core.NxTweener arg0 = (Soldevio.Core.NxTweener)ToLua.CheckObject(L, 2, typeof(Soldevio.Core.NxTweener));
			Soldevio.Core.NxTweener.current = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweener obj = (Soldevio.Core.NxTweener)o;
			// The cast truncates toward zero, so a Lua 3.7 stores loop = 3 and -0.5 stores 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.loop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweener obj = (Soldevio.Core.NxTweener)o;
			// A non-number at slot 2 makes luaL_checknumber raise a Lua error before duration is
			// touched.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.duration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_delay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweener obj = (Soldevio.Core.NxTweener)o;
			// The double-to-float cast rounds to the nearest float, so a value such as 0.1 is
			// stored only approximately.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.delay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loopGap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweener obj = (Soldevio.Core.NxTweener)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Any float is accepted here, including negatives, and it is passed to the tweener
			// unchanged.
			obj.loopGap = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loopGap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ignoreTimeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweener obj = (Soldevio.Core.NxTweener)o;
			// Needs a real boolean at slot 2, and luaL_checkboolean raises a Lua error for other
			// types.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ignoreTimeScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreTimeScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_style(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweener obj = (Soldevio.Core.NxTweener)o;
			// Slot 2 is checked as an NxTweener.Style. A Lua number can first be turned into one
			// with Style.IntToEnum.
			Soldevio.Core.NxTweener.Style arg0 = (Soldevio.Core.NxTweener.Style)ToLua.CheckObject(L, 2, typeof(Soldevio.Core.NxTweener.Style));
			obj.style = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index style on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweener obj = (Soldevio.Core.NxTweener)o;
			// Replaces the whole onFinished list reference. The previous list is left as it was
			// but is no longer held by this field.
			System.Collections.Generic.List<EventDelegate> arg0 = (System.Collections.Generic.List<EventDelegate>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<EventDelegate>));
			obj.onFinished = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onFinished on a nil value");
		}
	}
}
