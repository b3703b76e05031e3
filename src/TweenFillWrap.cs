/*
 * Exposes the TweenFill tween to Lua scripts through ToLua. Register binds a static starter, two
 * instance methods, equality, string conversion and three float properties into the Lua class
 * table. Each private callback reads its arguments from the Lua stack, calls the matching C#
 * member, pushes any result and returns how many values it pushed. Every callback catches C#
 * exceptions and hands them to toluaL_exception, so they surface as Lua errors instead of crossing
 * into native code.
 */
using System;
using UnityEngine;

public class TweenFillWrap
{
	/// <summary>
	/// BeginClass declares UITweener as the base class, so members registered for that base are
	/// also reachable from TweenFill objects. Every RegFunction and RegVar up to EndClass attaches
	/// to this class table, so a registration moved outside that pair is not part of the class.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(TweenFill), typeof(UITweener));
		L.RegFunction("Begin", new LuaInterface.LuaCSFunction(TweenFillWrap.Begin));
		L.RegFunction("SetStartToCurrentValue", new LuaInterface.LuaCSFunction(TweenFillWrap.SetStartToCurrentValue));
		L.RegFunction("SetEndToCurrentValue", new LuaInterface.LuaCSFunction(TweenFillWrap.SetEndToCurrentValue));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(TweenFillWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so a Lua read or write such as tween.from =
		// 0.5 goes straight to the component's member.
		L.RegVar("from", new LuaInterface.LuaCSFunction(TweenFillWrap.get_from), new LuaInterface.LuaCSFunction(TweenFillWrap.set_from));
		L.RegVar("to", new LuaInterface.LuaCSFunction(TweenFillWrap.get_to), new LuaInterface.LuaCSFunction(TweenFillWrap.set_to));
		L.RegVar("value", new LuaInterface.LuaCSFunction(TweenFillWrap.get_value), new LuaInterface.LuaCSFunction(TweenFillWrap.set_value));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which AOT-compiled platforms need so
	/// the Lua runtime can call back into managed code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Begin(IntPtr L)
	{
		int result;
		try
		{
			// Begin needs exactly three arguments: a GameObject, a duration and a target fill
			// amount. Any other count is reported as a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameObject go = (GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameObject));
			// luaL_checknumber returns a double that is narrowed to float here, so a Lua value
			// like 0.1 is stored at float precision.
			float duration = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float fillAmount = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			TweenFill o = TweenFill.Begin(go, duration, fillAmount);
			// Pushes the started tween; returning 1 tells Lua that one value is on the stack.
			LuaInterface.ToLua.PushSealed<TweenFill>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			// Reports the exception to Lua as an error rather than letting it escape through the
			// native boundary.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetStartToCurrentValue(IntPtr L)
	{
		int result;
		try
		{
			// Argument 1 is the tween itself, as passed by Lua's colon call syntax. Nothing is
			// pushed, so the callback returns 0.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TweenFill tweenFill = (TweenFill)LuaInterface.ToLua.CheckObject(L, 1, typeof(TweenFill));
			tweenFill.SetStartToCurrentValue();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetEndToCurrentValue(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TweenFill tweenFill = (TweenFill)LuaInterface.ToLua.CheckObject(L, 1, typeof(TweenFill));
			tweenFill.SetEndToCurrentValue();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so an operand that is not a UnityEngine.Object fails
			// the cast, and the failure is reported through the catch.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so a destroyed component compares equal to
			// null even while its Lua wrapper still exists.
			bool b = obj == x;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_from(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The receiver is not type-checked. If Lua passes nil, obj stays null and the member
			// access throws; the catch passes obj and the message so the error reads as a nil
			// index.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TweenFill tweenFill = (TweenFill)obj;
			float from = tweenFill.from;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)from);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index from on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_to(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TweenFill tweenFill = (TweenFill)obj;
			float to = tweenFill.to;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)to);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index to on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_value(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TweenFill tweenFill = (TweenFill)obj;
			float value = tweenFill.value;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index value on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_from(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TweenFill tweenFill = (TweenFill)obj;
			// A non-number second argument raises an error before the assignment, so a failed set
			// leaves from unchanged.
			float from = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			tweenFill.from = from;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index from on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_to(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TweenFill tweenFill = (TweenFill)obj;
			float to = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			tweenFill.to = to;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index to on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_value(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TweenFill tweenFill = (TweenFill)obj;
			float value = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			tweenFill.value = value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index value on a nil value");
		}
		return result;
	}
}
