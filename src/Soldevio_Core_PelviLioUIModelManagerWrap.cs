/*
 * Exposes a UI model manager, whose base is a generic singleton, to Lua. Register maps Lua names
 * to the callbacks below, including a constructor and a factory for a nested delegate type. Most
 * instance callbacks branch on the Lua stack size to pick a C# overload and fill missing trailing
 * parameters with fixed defaults, so Lua can omit optional arguments. A count that matches no form
 * raises an "invalid arguments" Lua error. For instance methods the manager is argument 1, as in
 * mgr:UnLoad(p), so each count includes it. Exceptions become Lua errors, and each callback
 * returns how many values it pushed.
 */
using LuaInterface;
using Soldevio.Core;
using Soldevio.Resource;
using System;
using UnityEngine;

public class Soldevio_Core_PelviLioUIModelManagerWrap
{
	public static void Register(LuaState L)
	{
		// The closed generic singleton type is given as the Lua-side base of this class.
		L.BeginClass(typeof(PelviLioUIModelManager), typeof(PelviLioSingleton<PelviLioUIModelManager>));
		// Two entries use Lua names that differ from the C# methods: FFeeDestroyAll and
		// FFeeGetRootPath. Lua scripts must call those spellings, and DestroyAll's error message
		// uses its Lua name.
		L.RegFunction("FFeeDestroyAll", new LuaCSFunction(Soldevio_Core_PelviLioUIModelManagerWrap.DestroyAll));
		L.RegFunction("UnLoad", new LuaCSFunction(Soldevio_Core_PelviLioUIModelManagerWrap.UnLoad));
		L.RegFunction("GetAssetObject", new LuaCSFunction(Soldevio_Core_PelviLioUIModelManagerWrap.GetAssetObject));
		L.RegFunction("GetUIGameObject", new LuaCSFunction(Soldevio_Core_PelviLioUIModelManagerWrap.GetUIGameObject));
		L.RegFunction("DestroyUIGameObject", new LuaCSFunction(Soldevio_Core_PelviLioUIModelManagerWrap.DestroyUIGameObject));
		L.RegFunction("AddChild", new LuaCSFunction(Soldevio_Core_PelviLioUIModelManagerWrap.AddChild));
		L.RegFunction("FFeeGetRootPath", new LuaCSFunction(Soldevio_Core_PelviLioUIModelManagerWrap.GetRootPath));
		// New maps to the constructor wrapper. LoadUIFinish is not an instance method; it builds
		// delegates of the nested LoadUIFinish type from Lua functions.
		L.RegFunction("New", new LuaCSFunction(Soldevio_Core_PelviLioUIModelManagerWrap._CreateSoldevio_Core_PelviLioUIModelManager));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegFunction("LoadUIFinish", new LuaCSFunction(Soldevio_Core_PelviLioUIModelManagerWrap.Soldevio_Core_PelviLioUIModelManager_LoadUIFinish));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSoldevio_Core_PelviLioUIModelManager(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				PelviLioUIModelManager o = new PelviLioUIModelManager();
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Soldevio.Core.PelviLioUIModelManager.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DestroyAll(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				PelviLioUIModelManager pelviLioUIModelManager = (PelviLioUIModelManager)LuaInterface.ToLua.CheckObject<PelviLioUIModelManager>(L, 1);
				pelviLioUIModelManager.DestroyAll(-1);
				result = 0;
			}
			else if (num == 2)
			{
				PelviLioUIModelManager pelviLioUIModelManager2 = (PelviLioUIModelManager)LuaInterface.ToLua.CheckObject<PelviLioUIModelManager>(L, 1);
				int num2 = (int)LuaDLL.luaL_checknumber(L, 2);
				pelviLioUIModelManager2.DestroyAll(num2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioUIModelManager.FFeeDestroyAll");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnLoad(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				PelviLioUIModelManager pelviLioUIModelManager = (PelviLioUIModelManager)LuaInterface.ToLua.CheckObject<PelviLioUIModelManager>(L, 1);
				string text = LuaInterface.ToLua.CheckString(L, 2);
				pelviLioUIModelManager.UnLoad(text, true);
				result = 0;
			}
			else if (num == 3)
			{
				PelviLioUIModelManager pelviLioUIModelManager2 = (PelviLioUIModelManager)LuaInterface.ToLua.CheckObject<PelviLioUIModelManager>(L, 1);
				string text2 = LuaInterface.ToLua.CheckString(L, 2);
				bool isDestroy = LuaDLL.luaL_checkboolean(L, 3);
				pelviLioUIModelManager2.UnLoad(text2, isDestroy);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioUIModelManager.UnLoad");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAssetObject(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				PelviLioUIModelManager pelviLioUIModelManager = (PelviLioUIModelManager)LuaInterface.ToLua.CheckObject<PelviLioUIModelManager>(L, 1);
				string path = LuaInterface.ToLua.CheckString(L, 2);
				ResourceCallback callback = (ResourceCallback)LuaInterface.ToLua.CheckDelegate<ResourceCallback>(L, 3);
				pelviLioUIModelManager.GetAssetObject(path, callback, true, null);
				result = 0;
			}
			else if (num == 4)
			{
				PelviLioUIModelManager pelviLioUIModelManager2 = (PelviLioUIModelManager)LuaInterface.ToLua.CheckObject<PelviLioUIModelManager>(L, 1);
				string path2 = LuaInterface.ToLua.CheckString(L, 2);
				ResourceCallback callback2 = (ResourceCallback)LuaInterface.ToLua.CheckDelegate<ResourceCallback>(L, 3);
				bool isKeepRef = LuaDLL.luaL_checkboolean(L, 4);
				pelviLioUIModelManager2.GetAssetObject(path2, callback2, isKeepRef, null);
				result = 0;
			}
			else if (num == 5)
			{
				PelviLioUIModelManager pelviLioUIModelManager3 = (PelviLioUIModelManager)LuaInterface.ToLua.CheckObject<PelviLioUIModelManager>(L, 1);
				string path3 = LuaInterface.ToLua.CheckString(L, 2);
				ResourceCallback callback3 = (ResourceCallback)LuaInterface.ToLua.CheckDelegate<ResourceCallback>(L, 3);
				bool isKeepRef2 = LuaDLL.luaL_checkboolean(L, 4);
				// ToVarObject converts whatever Lua value sits at index 5 without a type check, so
				// any Lua value can be forwarded as utilVar.
				object utilVar = LuaInterface.ToLua.ToVarObject(L, 5);
				pelviLioUIModelManager3.GetAssetObject(path3, callback3, isKeepRef2, utilVar);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioUIModelManager.GetAssetObject");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUIGameObject(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				PelviLioUIModelManager pelviLioUIModelManager = (PelviLioUIModelManager)LuaInterface.ToLua.CheckObject<PelviLioUIModelManager>(L, 1);
				string path = LuaInterface.ToLua.CheckString(L, 2);
				PelviLioUIModelManager.LoadUIFinish callback = (PelviLioUIModelManager.LoadUIFinish)LuaInterface.ToLua.CheckDelegate<PelviLioUIModelManager.LoadUIFinish>(L, 3);
				pelviLioUIModelManager.GetUIGameObject(path, callback, null, true, null);
				result = 0;
			}
			else if (num == 4)
			{
				PelviLioUIModelManager pelviLioUIModelManager2 = (PelviLioUIModelManager)LuaInterface.ToLua.CheckObject<PelviLioUIModelManager>(L, 1);
				string path2 = LuaInterface.ToLua.CheckString(L, 2);
				PelviLioUIModelManager.LoadUIFinish callback2 = (PelviLioUIModelManager.LoadUIFinish)LuaInterface.ToLua.CheckDelegate<PelviLioUIModelManager.LoadUIFinish>(L, 3);
				GameObject parent = (GameObject)LuaInterface.ToLua.CheckObject(L, 4, typeof(GameObject));
				pelviLioUIModelManager2.GetUIGameObject(path2, callback2, parent, true, null);
				result = 0;
			}
			else if (num == 5)
			{
				PelviLioUIModelManager pelviLioUIModelManager3 = (PelviLioUIModelManager)LuaInterface.ToLua.CheckObject<PelviLioUIModelManager>(L, 1);
				string path3 = LuaInterface.ToLua.CheckString(L, 2);
				PelviLioUIModelManager.LoadUIFinish callback3 = (PelviLioUIModelManager.LoadUIFinish)LuaInterface.ToLua.CheckDelegate<PelviLioUIModelManager.LoadUIFinish>(L, 3);
				GameObject parent2 = (GameObject)LuaInterface.ToLua.CheckObject(L, 4, typeof(GameObject));
				bool isKeepRef = LuaDLL.luaL_checkboolean(L, 5);
				pelviLioUIModelManager3.GetUIGameObject(path3, callback3, parent2, isKeepRef, null);
				result = 0;
			}
			else if (num == 6)
			{
				PelviLioUIModelManager pelviLioUIModelManager4 = (PelviLioUIModelManager)LuaInterface.ToLua.CheckObject<PelviLioUIModelManager>(L, 1);
				string path4 = LuaInterface.ToLua.CheckString(L, 2);
				PelviLioUIModelManager.LoadUIFinish callback4 = (PelviLioUIModelManager.LoadUIFinish)LuaInterface.ToLua.CheckDelegate<PelviLioUIModelManager.LoadUIFinish>(L, 3);
				GameObject parent3 = (GameObject)LuaInterface.ToLua.CheckObject(L, 4, typeof(GameObject));
				bool isKeepRef2 = LuaDLL.luaL_checkboolean(L, 5);
				object utilVar = LuaInterface.ToLua.ToVarObject(L, 6);
				pelviLioUIModelManager4.GetUIGameObject(path4, callback4, parent3, isKeepRef2, utilVar);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioUIModelManager.GetUIGameObject");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DestroyUIGameObject(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				PelviLioUIModelManager pelviLioUIModelManager = (PelviLioUIModelManager)LuaInterface.ToLua.CheckObject<PelviLioUIModelManager>(L, 1);
				GameObject go = (GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(GameObject));
				pelviLioUIModelManager.DestroyUIGameObject(go);
				result = 0;
			}
			else if (num == 3)
			{
				PelviLioUIModelManager pelviLioUIModelManager2 = (PelviLioUIModelManager)LuaInterface.ToLua.CheckObject<PelviLioUIModelManager>(L, 1);
				string text = LuaInterface.ToLua.CheckString(L, 2);
				GameObject go2 = (GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(GameObject));
				pelviLioUIModelManager2.DestroyUIGameObject(text, go2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioUIModelManager.DestroyUIGameObject");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddChild(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				PelviLioUIModelManager pelviLioUIModelManager = (PelviLioUIModelManager)LuaInterface.ToLua.CheckObject<PelviLioUIModelManager>(L, 1);
				GameObject parent = (GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(GameObject));
				GameObject o = pelviLioUIModelManager.AddChild(parent);
				LuaInterface.ToLua.PushSealed<GameObject>(L, o);
				result = 1;
			}
			else if (num == 3)
			{
				PelviLioUIModelManager pelviLioUIModelManager2 = (PelviLioUIModelManager)LuaInterface.ToLua.CheckObject<PelviLioUIModelManager>(L, 1);
				GameObject parent2 = (GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(GameObject));
				GameObject child = (GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(GameObject));
				GameObject o2 = pelviLioUIModelManager2.AddChild(parent2, child);
				LuaInterface.ToLua.PushSealed<GameObject>(L, o2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioUIModelManager.AddChild");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRootPath(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PelviLioUIModelManager pelviLioUIModelManager = (PelviLioUIModelManager)LuaInterface.ToLua.CheckObject<PelviLioUIModelManager>(L, 1);
			string path = LuaInterface.ToLua.CheckString(L, 2);
			string @string = pelviLioUIModelManager.GetRootPath(path);
			LuaDLL.lua_pushstring(L, @string);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Soldevio_Core_PelviLioUIModelManager_LoadUIFinish(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The function is checked before the count is tested, so a call with no arguments
			// fails here, and the table form still needs a function first.
			LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				LuaInterface.ToLua.Push(L, DelegateTraits<PelviLioUIModelManager.LoadUIFinish>.Create(func));
			}
			else
			{
				LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				LuaInterface.ToLua.Push(L, DelegateTraits<PelviLioUIModelManager.LoadUIFinish>.Create(func, self));
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
