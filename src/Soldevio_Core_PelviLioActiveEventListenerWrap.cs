/*
 * Binds Soldevio.Core.PelviLioActiveEventListener, a MonoBehaviour, into Lua through tolua#. Lua
 * gets a listener for a GameObject through the static Get and can call its Awake, OnEnable,
 * OnDisable and OnDestroy methods directly. It can also read or replace three handler fields and a
 * static current: onAwake and onDestroy hold a VoidDelegate, onActiveSelf holds a BoolDelegate.
 * The VoidDelegate and BoolDelegate functions build those delegate types from a Lua function,
 * optionally bound to a self table, so that Lua handlers can be stored in the fields.
 */
using System;
using LuaInterface;

public class Soldevio_Core_PelviLioActiveEventListenerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Soldevio.Core.PelviLioActiveEventListener), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Get", Get);
		L.RegFunction("Awake", Awake);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("OnDestroy", OnDestroy);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("current", get_current, set_current);
		L.RegVar("onAwake", get_onAwake, set_onAwake);
		L.RegVar("onActiveSelf", get_onActiveSelf, set_onActiveSelf);
		L.RegVar("onDestroy", get_onDestroy, set_onDestroy);
		// These two entries are constructors for the nested delegate types, not methods of the
		// listener. Their callbacks are the last two in the class.
		L.RegFunction("VoidDelegate", Soldevio_Core_PelviLioActiveEventListener_VoidDelegate);
		L.RegFunction("BoolDelegate", Soldevio_Core_PelviLioActiveEventListener_BoolDelegate);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Takes exactly one GameObject. CheckObject raises a Lua error if slot 1 holds another
			// type, and otherwise the listener returned by Get is pushed back.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			Soldevio.Core.PelviLioActiveEventListener o = Soldevio.Core.PelviLioActiveEventListener.Get(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		try
		{
			// Calls the lifecycle method directly from Lua. Unity still makes its own call, so
			// this runs Awake's body an extra time.
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioActiveEventListener obj = (Soldevio.Core.PelviLioActiveEventListener)ToLua.CheckObject<Soldevio.Core.PelviLioActiveEventListener>(L, 1);
			obj.Awake();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioActiveEventListener obj = (Soldevio.Core.PelviLioActiveEventListener)ToLua.CheckObject<Soldevio.Core.PelviLioActiveEventListener>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDisable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioActiveEventListener obj = (Soldevio.Core.PelviLioActiveEventListener)ToLua.CheckObject<Soldevio.Core.PelviLioActiveEventListener>(L, 1);
			// Runs the listener's OnDisable body on demand without actually disabling the object.
			obj.OnDisable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioActiveEventListener obj = (Soldevio.Core.PelviLioActiveEventListener)ToLua.CheckObject<Soldevio.Core.PelviLioActiveEventListener>(L, 1);
			// Runs OnDestroy's body only, and neither the listener nor its GameObject is destroyed
			// by this call.
			obj.OnDestroy();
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
			// UnityEngine.Object's == makes a destroyed listener compare equal to nil.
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
			// Reads the static current with no receiver, so nil reaches Lua when current is unset.
			ToLua.Push(L, Soldevio.Core.PelviLioActiveEventListener.current);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onAwake(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioActiveEventListener obj = (Soldevio.Core.PelviLioActiveEventListener)o;
			// The stored delegate itself is pushed, so Lua receives whatever handler the field
			// holds, possibly none.
			Soldevio.Core.PelviLioActiveEventListener.VoidDelegate ret = obj.onAwake;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onAwake on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onActiveSelf(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioActiveEventListener obj = (Soldevio.Core.PelviLioActiveEventListener)o;
			Soldevio.Core.PelviLioActiveEventListener.BoolDelegate ret = obj.onActiveSelf;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onActiveSelf on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDestroy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioActiveEventListener obj = (Soldevio.Core.PelviLioActiveEventListener)o;
			Soldevio.Core.PelviLioActiveEventListener.VoidDelegate ret = obj.onDestroy;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDestroy on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_current(IntPtr L)
	{
		try
		{
			// The new current value is read from slot 2, and slot 1 is not read.
			Soldevio.Core.PelviLioActiveEventListener arg0 = (Soldevio.Core.PelviLioActiveEventListener)ToLua.CheckObject(L, 2, typeof(Soldevio.Core.PelviLioActiveEventListener));
			Soldevio.Core.PelviLioActiveEventListener.current = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onAwake(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioActiveEventListener obj = (Soldevio.Core.PelviLioActiveEventListener)o;
			// CheckDelegate checks slot 2 against VoidDelegate. The assignment replaces any
			// handler already in onAwake rather than adding to it.
			Soldevio.Core.PelviLioActiveEventListener.VoidDelegate arg0 = (Soldevio.Core.PelviLioActiveEventListener.VoidDelegate)ToLua.CheckDelegate<Soldevio.Core.PelviLioActiveEventListener.VoidDelegate>(L, 2);
			obj.onAwake = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onAwake on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onActiveSelf(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioActiveEventListener obj = (Soldevio.Core.PelviLioActiveEventListener)o;
			// onActiveSelf takes a BoolDelegate, the type built by the BoolDelegate function
			// below. Assigning a new one drops the previous handler.
			Soldevio.Core.PelviLioActiveEventListener.BoolDelegate arg0 = (Soldevio.Core.PelviLioActiveEventListener.BoolDelegate)ToLua.CheckDelegate<Soldevio.Core.PelviLioActiveEventListener.BoolDelegate>(L, 2);
			obj.onActiveSelf = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onActiveSelf on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDestroy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioActiveEventListener obj = (Soldevio.Core.PelviLioActiveEventListener)o;
			Soldevio.Core.PelviLioActiveEventListener.VoidDelegate arg0 = (Soldevio.Core.PelviLioActiveEventListener.VoidDelegate)ToLua.CheckDelegate<Soldevio.Core.PelviLioActiveEventListener.VoidDelegate>(L, 2);
			obj.onDestroy = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDestroy on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Soldevio_Core_PelviLioActiveEventListener_VoidDelegate(IntPtr L)
	{
		try
		{
			// With one argument, only the Lua function is wrapped. With two or more, slot 2 must
			// be a table, which is bound as self, and arguments past slot 2 are not read.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<Soldevio.Core.PelviLioActiveEventListener.VoidDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// With a self table, Create binds func and self together, so
				// VoidDelegate(obj.Handler, obj) calls the Lua method with obj as self.
				Delegate arg1 = DelegateTraits<Soldevio.Core.PelviLioActiveEventListener.VoidDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Both branches push exactly one delegate, hence the single result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Soldevio_Core_PelviLioActiveEventListener_BoolDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Same layout as the VoidDelegate builder, but it produces a BoolDelegate, the type
			// that onActiveSelf holds.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<Soldevio.Core.PelviLioActiveEventListener.BoolDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<Soldevio.Core.PelviLioActiveEventListener.BoolDelegate>.Create(func, self);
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
