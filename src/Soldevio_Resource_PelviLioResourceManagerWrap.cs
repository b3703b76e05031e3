/*
 * Exposes the resource manager to Lua scripts through the ToLua binding layer. Register is called
 * once with a LuaState to declare the class, bind each Lua-visible name to a static callback here,
 * and register three static fields plus the Instance getter as variables. Each callback follows
 * one path: check the argument count or branch on it, convert stack slots to C# values, call the
 * manager, push any result, and return how many values it pushed. Exceptions raised inside a
 * callback's try block are turned into Lua errors by toluaL_exception. Instance methods read the
 * manager from stack slot 1, so Lua must call them with colon syntax.
 */
using System;
using LuaInterface;

public class Soldevio_Resource_PelviLioResourceManagerWrap
{
	/// <summary>
	/// Registrations must sit between BeginClass and EndClass, which open and close the class's Lua
	/// metatable. Naming MonoBehaviour as the base type links this class to that type's entry, so
	/// names not registered here are looked up there.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Soldevio.Resource.PelviLioResourceManager), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("EncryptBytes", EncryptBytes);
		L.RegFunction("DecryptBytes", DecryptBytes);
		L.RegFunction("ListLoader", ListLoader);
		L.RegFunction("GetAbName", GetAbName);
		L.RegFunction("CompareVersion", CompareVersion);
		L.RegFunction("FlagMissingLuaFile", FlagMissingLuaFile);
		L.RegFunction("FlagMissingResFile", FlagMissingResFile);
		L.RegFunction("GetResLocation", GetResLocation);
		L.RegFunction("SetLoadingConfig", SetLoadingConfig);
		L.RegFunction("DownModules", DownModules);
		L.RegFunction("UnloadUnusedAssets", UnloadUnusedAssets);
		L.RegFunction("Cache", Cache);
		L.RegFunction("Load", Load);
		L.RegFunction("LoadLoader", LoadLoader);
		L.RegFunction("Unload", Unload);
		// Lua's == on two wrapped objects goes to op_Equality below rather than comparing userdata
		// identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter callback. Instance gets a null setter, so it is
		// read-only from Lua.
		L.RegVar("intLoaderLimit", get_intLoaderLimit, set_intLoaderLimit);
		L.RegVar("isForceUnLoad", get_isForceUnLoad, set_isForceUnLoad);
		L.RegVar("isDebug", get_isDebug, set_isDebug);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled builds hand this static method to native Lua as a
	/// function pointer. Every callback here carries it for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EncryptBytes(IntPtr L)
	{
		try
		{
			// EncryptBytes is static on the manager, so the byte buffer is the only argument and
			// no self object is expected. Lua calls it with dot syntax.
			ToLua.CheckArgsCount(L, 1);
			System.Byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			System.Byte[] o = Soldevio.Resource.PelviLioResourceManager.EncryptBytes(arg0);
			ToLua.Push(L, o);
			// The return value tells Lua how many results were pushed: one here.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DecryptBytes(IntPtr L)
	{
		try
		{
			// DecryptBytes mirrors EncryptBytes: one byte buffer in, one result pushed.
			ToLua.CheckArgsCount(L, 1);
			System.Byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			System.Byte[] o = Soldevio.Resource.PelviLioResourceManager.DecryptBytes(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ListLoader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 must hold a manager object. CheckObject raises a Lua error if it holds
			// anything else.
			Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
			obj.ListLoader();
			// Returning 0 means the Lua call yields no values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAbName(IntPtr L)
	{
		try
		{
			// Two slots: the manager in slot 1 and the name string in slot 2.
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string[] o = obj.GetAbName(arg0);
			// The string array is pushed back as a single Lua value.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompareVersion(IntPtr L)
	{
		try
		{
			// lua_gettop counts every argument, including the self object. For example,
			// mgr:CompareVersion(cb, true) gives a count of 3 and takes the second branch, while
			// mgr:CompareVersion(cb) gives 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
				// CheckDelegate wraps the Lua function in an Action<int>, which the manager can
				// invoke later with an integer.
				Action<int> arg0 = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 2);
				obj.CompareVersion(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
				Action<int> arg0 = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.CompareVersion(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other argument count raises a Lua error that names the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Resource.PelviLioResourceManager.CompareVersion");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FlagMissingLuaFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.FlagMissingLuaFile(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FlagMissingResFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.FlagMissingResFile(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetResLocation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The int result goes back to Lua through lua_pushinteger.
			int o = obj.GetResLocation(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLoadingConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
			// The second argument must be a wrapped DynLoadConfigData object. Other types are
			// rejected by CheckObject.
			Soldevio.Resource.DynLoadConfigData arg0 = (Soldevio.Resource.DynLoadConfigData)ToLua.CheckObject<Soldevio.Resource.DynLoadConfigData>(L, 2);
			obj.SetLoadingConfig(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DownModules(IntPtr L)
	{
		try
		{
			// Three slots: the manager, a string, and a Lua function wrapped as an Action<int>
			// callback.
			ToLua.CheckArgsCount(L, 3);
			Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			Action<int> arg1 = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 3);
			obj.DownModules(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnloadUnusedAssets(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
			// Takes only the manager and pushes nothing back.
			obj.UnloadUnusedAssets();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Cache(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Passes one string to the manager and returns nothing to Lua.
			obj.Cache(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Load(IntPtr L)
	{
		try
		{
			// Load has four Lua forms, with 2 to 5 stack slots. Each form adds one trailing
			// argument: the name, then a callback, then a user object, then a boolean. For
			// example, mgr:Load("x", cb, data, true) gives a count of 5 and takes the last branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.Load(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Soldevio.Resource.ResourceCallback arg1 = (Soldevio.Resource.ResourceCallback)ToLua.CheckDelegate<Soldevio.Resource.ResourceCallback>(L, 3);
				obj.Load(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Soldevio.Resource.ResourceCallback arg1 = (Soldevio.Resource.ResourceCallback)ToLua.CheckDelegate<Soldevio.Resource.ResourceCallback>(L, 3);
				// ToVarObject does no type check, so any Lua value, nil included, is passed
				// through as a plain object.
				System.Object arg2 = ToLua.ToVarObject(L, 4);
				obj.Load(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Soldevio.Resource.ResourceCallback arg1 = (Soldevio.Resource.ResourceCallback)ToLua.CheckDelegate<Soldevio.Resource.ResourceCallback>(L, 3);
				System.Object arg2 = ToLua.ToVarObject(L, 4);
				System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.Load(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Counts below 2 or above 5 fall here and raise a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Resource.PelviLioResourceManager.Load");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLoader(IntPtr L)
	{
		try
		{
			// LoadLoader accepts 3 or 4 slots. The fourth, when present, must be a boolean.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
				Soldevio.Resource.PelviLioAssetBundleLoader arg0 = (Soldevio.Resource.PelviLioAssetBundleLoader)ToLua.CheckObject<Soldevio.Resource.PelviLioAssetBundleLoader>(L, 2);
				// The Lua function in slot 3 is wrapped as the loader's OnLoaderLoaded delegate.
				Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded arg1 = (Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded)ToLua.CheckDelegate<Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded>(L, 3);
				Soldevio.Resource.PelviLioAssetBundleLoader o = obj.LoadLoader(arg0, arg1);
				// The loader returned by the manager is pushed back as one result.
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
				Soldevio.Resource.PelviLioAssetBundleLoader arg0 = (Soldevio.Resource.PelviLioAssetBundleLoader)ToLua.CheckObject<Soldevio.Resource.PelviLioAssetBundleLoader>(L, 2);
				Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded arg1 = (Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded)ToLua.CheckDelegate<Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded>(L, 3);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				Soldevio.Resource.PelviLioAssetBundleLoader o = obj.LoadLoader(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Resource.PelviLioResourceManager.LoadLoader");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Unload(IntPtr L)
	{
		try
		{
			// Every Unload form pushes the manager's boolean result. The forms differ only in how
			// many trailing booleans follow the name string.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				System.Boolean o = obj.Unload(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Boolean o = obj.Unload(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				Soldevio.Resource.PelviLioResourceManager obj = (Soldevio.Resource.PelviLioResourceManager)ToLua.CheckObject<Soldevio.Resource.PelviLioResourceManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				System.Boolean o = obj.Unload(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Resource.PelviLioResourceManager.Unload");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. A value that is not a UnityEngine.Object makes the cast
			// throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses Unity's == overload on UnityEngine.Object, not reference comparison alone.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_intLoaderLimit(IntPtr L)
	{
		try
		{
			// Getters ignore their stack arguments and read the static field directly, so every
			// manager object sees the same value.
			LuaDLL.lua_pushinteger(L, Soldevio.Resource.PelviLioResourceManager.intLoaderLimit);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isForceUnLoad(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Soldevio.Resource.PelviLioResourceManager.isForceUnLoad);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isDebug(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Soldevio.Resource.PelviLioResourceManager.isDebug);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// The static Instance property is pushed as-is. Lua has no setter for it.
			ToLua.Push(L, Soldevio.Resource.PelviLioResourceManager.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_intLoaderLimit(IntPtr L)
	{
		try
		{
			// Slot 1 holds the object the field was indexed on, so the new value is in slot 2.
			// luaL_checknumber returns a double, and the cast truncates it toward zero: 3.9
			// becomes 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Soldevio.Resource.PelviLioResourceManager.intLoaderLimit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isForceUnLoad(IntPtr L)
	{
		try
		{
			// luaL_checkboolean raises a Lua error for values that are not Lua booleans, so 0 or
			// nil cannot be used to clear the flag.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Soldevio.Resource.PelviLioResourceManager.isForceUnLoad = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isDebug(IntPtr L)
	{
		try
		{
			// Same rule as set_isForceUnLoad: the value in slot 2 must be a Lua boolean.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Soldevio.Resource.PelviLioResourceManager.isDebug = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
