/*
 * Binds PelviLioLayerManager to Lua as a class whose base is
 * PelviLioSingleton<PelviLioLayerManager>, with a New constructor and five read-only properties:
 * the UI camera and four GameObject roots. Each getter casts stack index 1 to the manager and
 * pushes one value. A nil or wrong value at that index throws inside the try and is reported
 * through toluaL_exception with a message naming the property.
 */
using System;
using LuaInterface;

public class PelviLioLayerManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PelviLioLayerManager), typeof(Soldevio.Core.PelviLioSingleton<PelviLioLayerManager>));
		L.RegFunction("New", _CreatePelviLioLayerManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The null setter slots make every property read-only from Lua.
		L.RegVar("UICamera", get_UICamera, null);
		L.RegVar("UIRoot2D", get_UIRoot2D, null);
		L.RegVar("uiPool", get_uiPool, null);
		L.RegVar("ModelRoot", get_ModelRoot, null);
		L.RegVar("SoundRoot", get_SoundRoot, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePelviLioLayerManager(IntPtr L)
	{
		try
		{
			// New accepts no arguments at all; lua_gettop counts the stack values, so a call with
			// any argument reaches luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Builds a fresh instance with the parameterless constructor rather than going
				// through the singleton base.
				PelviLioLayerManager obj = new PelviLioLayerManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PelviLioLayerManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UICamera(IntPtr L)
	{
		object o = null;

		try
		{
			// There is no type check here: a nil at index 1 makes obj null, the property read
			// throws, and the catch reports it.
			o = ToLua.ToObject(L, 1);
			PelviLioLayerManager obj = (PelviLioLayerManager)o;
			UICamera ret = obj.UICamera;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UICamera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UIRoot2D(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PelviLioLayerManager obj = (PelviLioLayerManager)o;
			// The remaining getters follow the same pattern for the GameObject roots.
			UnityEngine.GameObject ret = obj.UIRoot2D;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIRoot2D on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uiPool(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PelviLioLayerManager obj = (PelviLioLayerManager)o;
			UnityEngine.GameObject ret = obj.uiPool;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiPool on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PelviLioLayerManager obj = (PelviLioLayerManager)o;
			UnityEngine.GameObject ret = obj.ModelRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SoundRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PelviLioLayerManager obj = (PelviLioLayerManager)o;
			UnityEngine.GameObject ret = obj.SoundRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundRoot on a nil value");
		}
	}
}
