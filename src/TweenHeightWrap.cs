/*
 * Binds the TweenHeight tween to Lua in the same way as the fill wrapper, but its from, to and
 * value heights are integers. Values coming from Lua are truncated to int, and values going back
 * are pushed as Lua integers. Register also adds a boolean updateTable property and a read-only
 * cachedWidget. Begin takes the UIWidget to animate rather than a GameObject. Each callback checks
 * its stack arguments, forwards to the C# member, returns the count of values pushed and turns
 * exceptions into Lua errors.
 */
using System;
using UnityEngine;

public class TweenHeightWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// UITweener is declared as the base, so its registered members are reachable from
		// TweenHeight objects in addition to the ones added below before EndClass.
		L.BeginClass(typeof(TweenHeight), typeof(UITweener));
		L.RegFunction("Begin", new LuaInterface.LuaCSFunction(TweenHeightWrap.Begin));
		L.RegFunction("SetStartToCurrentValue", new LuaInterface.LuaCSFunction(TweenHeightWrap.SetStartToCurrentValue));
		L.RegFunction("SetEndToCurrentValue", new LuaInterface.LuaCSFunction(TweenHeightWrap.SetEndToCurrentValue));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(TweenHeightWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("from", new LuaInterface.LuaCSFunction(TweenHeightWrap.get_from), new LuaInterface.LuaCSFunction(TweenHeightWrap.set_from));
		L.RegVar("to", new LuaInterface.LuaCSFunction(TweenHeightWrap.get_to), new LuaInterface.LuaCSFunction(TweenHeightWrap.set_to));
		L.RegVar("updateTable", new LuaInterface.LuaCSFunction(TweenHeightWrap.get_updateTable), new LuaInterface.LuaCSFunction(TweenHeightWrap.set_updateTable));
		// Passing null as the setter makes cachedWidget read-only from Lua; only the getter is
		// bound.
		L.RegVar("cachedWidget", new LuaInterface.LuaCSFunction(TweenHeightWrap.get_cachedWidget), null);
		L.RegVar("value", new LuaInterface.LuaCSFunction(TweenHeightWrap.get_value), new LuaInterface.LuaCSFunction(TweenHeightWrap.set_value));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Begin(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// The generic CheckObject<UIWidget> raises a Lua error unless argument 1 can be read
			// as a UIWidget.
			UIWidget widget = (UIWidget)LuaInterface.ToLua.CheckObject<UIWidget>(L, 1);
			float duration = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The Lua number is cast from double to int, which truncates toward zero. For example,
			// passing 120.9 animates to 120, and passing -4.5 animates to -4.
			int height = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			TweenHeight o = TweenHeight.Begin(widget, duration, height);
			// Pushes the returned tween, and the callback reports one result.
			LuaInterface.ToLua.PushSealed<TweenHeight>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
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
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Argument 1 is the tween itself, supplied by Lua's colon call syntax. The call pushes
			// nothing, so the callback returns 0.
			TweenHeight tweenHeight = (TweenHeight)LuaInterface.ToLua.CheckObject(L, 1, typeof(TweenHeight));
			tweenHeight.SetStartToCurrentValue();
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
			TweenHeight tweenHeight = (TweenHeight)LuaInterface.ToLua.CheckObject(L, 1, typeof(TweenHeight));
			tweenHeight.SetEndToCurrentValue();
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
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, so a destroyed object compares equal to
			// null rather than by raw reference alone.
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
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TweenHeight tweenHeight = (TweenHeight)obj;
			int from = tweenHeight.from;
			// Heights go back to Lua through lua_pushinteger, so scripts receive whole numbers.
			LuaInterface.LuaDLL.lua_pushinteger(L, from);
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
			TweenHeight tweenHeight = (TweenHeight)obj;
			int to = tweenHeight.to;
			LuaInterface.LuaDLL.lua_pushinteger(L, to);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index to on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_updateTable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does not check the type. A nil receiver leaves obj null, the field access
			// throws, and the catch passes obj so the error names the nil index.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TweenHeight tweenHeight = (TweenHeight)obj;
			bool updateTable = tweenHeight.updateTable;
			LuaInterface.LuaDLL.lua_pushboolean(L, updateTable);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index updateTable on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cachedWidget(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TweenHeight tweenHeight = (TweenHeight)obj;
			UIWidget cachedWidget = tweenHeight.cachedWidget;
			LuaInterface.ToLua.Push(L, cachedWidget);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cachedWidget on a nil value");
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
			TweenHeight tweenHeight = (TweenHeight)obj;
			int value = tweenHeight.value;
			LuaInterface.LuaDLL.lua_pushinteger(L, value);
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
			TweenHeight tweenHeight = (TweenHeight)obj;
			// Truncates in the same way as Begin: setting from = 50.7 stores 50, so reading it
			// back gives 50.
			int from = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			tweenHeight.from = from;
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
			TweenHeight tweenHeight = (TweenHeight)obj;
			int to = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			tweenHeight.to = to;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index to on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_updateTable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TweenHeight tweenHeight = (TweenHeight)obj;
			// The second argument is checked as a boolean before the assignment, so a failed check
			// leaves updateTable unchanged.
			bool updateTable = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			tweenHeight.updateTable = updateTable;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index updateTable on a nil value");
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
			TweenHeight tweenHeight = (TweenHeight)obj;
			// Uses the same truncation as from and to: setting value = -10.2 stores -10.
			int value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			tweenHeight.value = value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index value on a nil value");
		}
		return result;
	}
}
