/*
 * Exposes the TweenLabelShow component, which works with a UILabel, to Lua through ToLua. Register
 * binds the static Begin factory, the instance methods Play and Reset, Unity object equality and
 * seven read-write properties. Every property has a getter that reads the object in slot 1 and
 * pushes the member's value, and a setter that reads the object in slot 1 and the new value in
 * slot 2. Numeric members cross as Lua numbers and are narrowed to float on the way in. Every
 * getter and setter keeps the object it read outside its try, so a nil target is reported with the
 * member's name.
 */
using System;
using LuaInterface;

public class Soldevio_Core_TweenLabelShowWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Soldevio.Core.TweenLabelShow), typeof(UnityEngine.MonoBehaviour));
		// Begin is static, so Lua calls it with a label, a number and a string, and gets the
		// component back.
		L.RegFunction("Begin", Begin);
		L.RegFunction("Play", Play);
		L.RegFunction("Reset", Reset);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("label", get_label, set_label);
		L.RegVar("fltGap", get_fltGap, set_fltGap);
		L.RegVar("delay", get_delay, set_delay);
		L.RegVar("ignoreTimeScale", get_ignoreTimeScale, set_ignoreTimeScale);
		L.RegVar("strContent", get_strContent, set_strContent);
		L.RegVar("onFinished", get_onFinished, set_onFinished);
		L.RegVar("value", get_value, set_value);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Begin(IntPtr L)
	{
		try
		{
			// Exactly three arguments are required, in the order UILabel, number, string. For
			// example, Begin(lbl, 0.05, "Hi") maps to arg0 = lbl, arg1 = 0.05f and arg2 = "Hi".
			ToLua.CheckArgsCount(L, 3);
			UILabel arg0 = (UILabel)ToLua.CheckObject(L, 1, typeof(UILabel));
			// luaL_checknumber returns a double, so the cast to float can lose precision: 0.1
			// becomes about 0.100000001.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			Soldevio.Core.TweenLabelShow o = Soldevio.Core.TweenLabelShow.Begin(arg0, arg1, arg2);
			// The component that Begin returns is pushed back as the only Lua result.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			// Play takes only the component itself, so exactly one stack slot is allowed.
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.TweenLabelShow obj = (Soldevio.Core.TweenLabelShow)ToLua.CheckObject<Soldevio.Core.TweenLabelShow>(L, 1);
			obj.Play();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Reset follows the same single-slot rule as Play.
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.TweenLabelShow obj = (Soldevio.Core.TweenLabelShow)ToLua.CheckObject<Soldevio.Core.TweenLabelShow>(L, 1);
			obj.Reset();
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
			// Unity's overloaded == on UnityEngine.Object decides equality here, not reference
			// identity.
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
	static int get_label(IntPtr L)
	{
		// Held outside the try so the catch can report a nil target together with the property
		// name.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.TweenLabelShow obj = (Soldevio.Core.TweenLabelShow)o;
			UILabel ret = obj.label;
			// The UILabel is pushed with Push as a Unity object; a missing label is pushed as
			// whatever Push produces for null.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index label on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fltGap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.TweenLabelShow obj = (Soldevio.Core.TweenLabelShow)o;
			float ret = obj.fltGap;
			// The float widens to a Lua number without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fltGap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_delay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.TweenLabelShow obj = (Soldevio.Core.TweenLabelShow)o;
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
	static int get_ignoreTimeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.TweenLabelShow obj = (Soldevio.Core.TweenLabelShow)o;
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
	static int get_strContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.TweenLabelShow obj = (Soldevio.Core.TweenLabelShow)o;
			string ret = obj.strContent;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strContent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.TweenLabelShow obj = (Soldevio.Core.TweenLabelShow)o;
			System.Collections.Generic.List<EventDelegate> ret = obj.onFinished;
			// The handler list is pushed with PushSealed rather than Push.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onFinished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.TweenLabelShow obj = (Soldevio.Core.TweenLabelShow)o;
			// value is read and pushed as a string, just like strContent.
			string ret = obj.value;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_label(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.TweenLabelShow obj = (Soldevio.Core.TweenLabelShow)o;
			// CheckObject requires slot 2 to hold a UILabel; a wrong type raises a Lua error
			// before the member is assigned.
			UILabel arg0 = (UILabel)ToLua.CheckObject(L, 2, typeof(UILabel));
			obj.label = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index label on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fltGap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.TweenLabelShow obj = (Soldevio.Core.TweenLabelShow)o;
			// Setters narrow the Lua number to float, so an out-of-range value such as 1e40
			// becomes float infinity.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.fltGap = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fltGap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_delay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.TweenLabelShow obj = (Soldevio.Core.TweenLabelShow)o;
			// delay goes through the same double-to-float narrowing as fltGap.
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
	static int set_ignoreTimeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.TweenLabelShow obj = (Soldevio.Core.TweenLabelShow)o;
			// Slot 2 must hold a Lua boolean; luaL_checkboolean raises an error otherwise.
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
	static int set_strContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.TweenLabelShow obj = (Soldevio.Core.TweenLabelShow)o;
			// CheckString reads slot 2 as the new text before it is assigned.
			string arg0 = ToLua.CheckString(L, 2);
			obj.strContent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strContent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.TweenLabelShow obj = (Soldevio.Core.TweenLabelShow)o;
			// Slot 2 must resolve to a List<EventDelegate>; CheckObject raises a Lua error for any
			// other type.
			System.Collections.Generic.List<EventDelegate> arg0 = (System.Collections.Generic.List<EventDelegate>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<EventDelegate>));
			obj.onFinished = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onFinished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.TweenLabelShow obj = (Soldevio.Core.TweenLabelShow)o;
			// value is assigned from slot 2 the same way as strContent, through the component's
			// own member.
			string arg0 = ToLua.CheckString(L, 2);
			obj.value = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}
}
