/*
 * Exposes SynchroEffect to Lua through ToLua. Register builds a Lua class on top of
 * MonoBehaviour's binding and maps one method, equality, tostring and two fields to static
 * callbacks. Each callback reads its arguments from the Lua stack and forwards them to the C#
 * object. It returns how many values it pushed and turns any exception into a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class SynchroEffectWrap
{
	public static void Register(LuaState L)
	{
		// This must come before the RegFunction and RegVar calls, because they attach to the class
		// opened here until EndClass closes it.
		L.BeginClass(typeof(SynchroEffect), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetSprite", new LuaCSFunction(SynchroEffectWrap.SetSprite));
		L.RegFunction("__eq", new LuaCSFunction(SynchroEffectWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("v", new LuaCSFunction(SynchroEffectWrap.get_v), new LuaCSFunction(SynchroEffectWrap.set_v));
		L.RegVar("spriteName", new LuaCSFunction(SynchroEffectWrap.get_spriteName), new LuaCSFunction(SynchroEffectWrap.set_spriteName));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSprite(IntPtr L)
	{
		int result;
		try
		{
			// Index 1 is the receiver and index 2 is the string array; the callback returns 0
			// because it pushes nothing.
			ToLua.CheckArgsCount(L, 2);
			SynchroEffect obj = (SynchroEffect)ToLua.CheckObject<SynchroEffect>(L, 1);
			string[] sprites = ToLua.CheckStringArray(L, 2);
			obj.SetSprite(sprites);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to nil; swapping the x and y order has no effect.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_v(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Getters and setters skip type checks, so a nil receiver makes the field access
			// throw, reported with the message below.
			obj = ToLua.ToObject(L, 1);
			SynchroEffect synchroEffect = (SynchroEffect)obj;
			int v = synchroEffect.v;
			LuaDLL.lua_pushinteger(L, v);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index v on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spriteName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SynchroEffect synchroEffect = (SynchroEffect)obj;
			string[] spriteName = synchroEffect.spriteName;
			ToLua.Push(L, (Array)spriteName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index spriteName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_v(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SynchroEffect synchroEffect = (SynchroEffect)obj;
			// luaL_checknumber yields a double and the cast truncates toward zero, so 2.9 stores
			// 2.
			int v = (int)LuaDLL.luaL_checknumber(L, 2);
			synchroEffect.v = v;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index v on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spriteName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SynchroEffect synchroEffect = (SynchroEffect)obj;
			string[] spriteName = ToLua.CheckStringArray(L, 2);
			// The whole array is replaced, not merged.
			synchroEffect.spriteName = spriteName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index spriteName on a nil value");
		}
		return result;
	}
}
