/*
 * Binds a MonoBehaviour-derived model item to Lua, so scripts can show, hide, release and destroy
 * it and read or write five of its fields. Most methods are exposed under prefixed Lua names, such
 * as FFeeHideItem for HideItem, while Destroy and the fields keep their C# names. Method wrappers
 * check the call with CheckArgsCount and CheckObject. Field accessors instead fetch slot 1 with
 * ToObject and cast it, so a nil target shows up as an exception that is reported with a message
 * naming the field. modelPool has a setter but no getter, so Lua can assign it but cannot read it
 * back through this binding.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Soldevio_Core_PelviLioGameModelItemWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is registered as the base type, and the names given to RegFunction are the
		// ones Lua scripts must use.
		L.BeginClass(typeof(Soldevio.Core.PelviLioGameModelItem), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("FFeeHideItem", HideItem);
		L.RegFunction("FFeeShowItem", ShowItem);
		L.RegFunction("FFeeIsShow", IsShow);
		L.RegFunction("FFeeRelease", Release);
		L.RegFunction("Destroy", Destroy);
		// __eq makes Lua's == operator on two items run op_Equality below instead of comparing
		// references.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ds", get_ds, set_ds);
		L.RegVar("modelUrl", get_modelUrl, set_modelUrl);
		L.RegVar("itemPoolType", get_itemPoolType, set_itemPoolType);
		// Passing null as the getter means no getter is registered for modelPool here, so only
		// assignment from Lua reaches the item.
		L.RegVar("modelPool", null, set_modelPool);
		L.RegVar("freeInPool", get_freeInPool, set_freeInPool);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideItem(IntPtr L)
	{
		try
		{
			// Only the item itself is passed, as in item:FFeeHideItem().
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioGameModelItem obj = (Soldevio.Core.PelviLioGameModelItem)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelItem>(L, 1);
			obj.HideItem();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioGameModelItem obj = (Soldevio.Core.PelviLioGameModelItem)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelItem>(L, 1);
			obj.ShowItem();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsShow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioGameModelItem obj = (Soldevio.Core.PelviLioGameModelItem)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelItem>(L, 1);
			bool o = obj.IsShow();
			// The result is pushed as a Lua boolean, and returning 1 tells Lua there is one
			// result.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioGameModelItem obj = (Soldevio.Core.PelviLioGameModelItem)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelItem>(L, 1);
			obj.Release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioGameModelItem obj = (Soldevio.Core.PelviLioGameModelItem)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelItem>(L, 1);
			obj.Destroy();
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
			// ToObject does no type check; casting to UnityEngine.Object makes the == below use
			// Unity's overloaded equality, under which a destroyed object compares equal to nil,
			// and a value that is not a UnityEngine.Object makes the cast throw, which becomes a
			// Lua error.
			UnityEngine.Object o1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object o2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = o1 == o2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ds(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject yields null for a nil slot, and the field read below then throws a
			// NullReferenceException.
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioGameModelItem obj = (Soldevio.Core.PelviLioGameModelItem)o;
			Soldevio.Core.PelviLioGameModelItem.Chatkeydd ret = obj.ds;
			// PushObject wraps the value as a Lua userdata of its C# type.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o together with the message lets the error name the field when the target
			// was nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ds on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_modelUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioGameModelItem obj = (Soldevio.Core.PelviLioGameModelItem)o;
			string ret = obj.modelUrl;
			// A C# string is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index modelUrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemPoolType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioGameModelItem obj = (Soldevio.Core.PelviLioGameModelItem)o;
			int ret = obj.itemPoolType;
			// itemPoolType is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemPoolType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_freeInPool(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioGameModelItem obj = (Soldevio.Core.PelviLioGameModelItem)o;
			bool ret = obj.freeInPool;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index freeInPool on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioGameModelItem obj = (Soldevio.Core.PelviLioGameModelItem)o;
			// CheckObject requires slot 2 to hold a Chatkeydd value and raises a Lua error
			// otherwise.
			Soldevio.Core.PelviLioGameModelItem.Chatkeydd arg0 = (Soldevio.Core.PelviLioGameModelItem.Chatkeydd)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelItem.Chatkeydd>(L, 2);
			obj.ds = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ds on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_modelUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioGameModelItem obj = (Soldevio.Core.PelviLioGameModelItem)o;
			// CheckString requires slot 2 to hold a string value before it is assigned to
			// modelUrl.
			string arg0 = ToLua.CheckString(L, 2);
			obj.modelUrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index modelUrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemPoolType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioGameModelItem obj = (Soldevio.Core.PelviLioGameModelItem)o;
			// The cast drops any fraction, e.g. 2.9 is stored as 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.itemPoolType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemPoolType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_modelPool(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioGameModelItem obj = (Soldevio.Core.PelviLioGameModelItem)o;
			// CheckObject requires slot 2 to be a PelviLioGameModelPool before it is assigned.
			Soldevio.Core.PelviLioGameModelPool arg0 = (Soldevio.Core.PelviLioGameModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioGameModelPool>(L, 2);
			obj.modelPool = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index modelPool on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_freeInPool(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioGameModelItem obj = (Soldevio.Core.PelviLioGameModelItem)o;
			// luaL_checkboolean requires a Lua boolean in slot 2 before it is stored in
			// freeInPool.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.freeInPool = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index freeInPool on a nil value");
		}
	}
}
