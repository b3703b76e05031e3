/*
 * Exposes UpdateParmsData to Lua. It offers a zero-argument constructor, static helpers that set
 * and get network and version types, and static fields for those types, flags, and version,
 * channel, game and SDK strings. Every registered member except New is static, so no callback
 * reads a self object. Functions take their arguments from slot 1, and field setters take the new
 * value from slot 2. Getters push the current static value and setters overwrite it in place, so
 * C# and Lua share one copy of each setting. An exception in any callback is turned into a Lua
 * error.
 */
using System;
using LuaInterface;

public class Soldevio_Resource_UpdateParmsDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Soldevio.Resource.UpdateParmsData), typeof(System.Object));
		L.RegFunction("SetNetworkType", SetNetworkType);
		L.RegFunction("GetNetworkType", GetNetworkType);
		L.RegFunction("SetVersionType", SetVersionType);
		L.RegFunction("GetVersionType", GetVersionType);
		// Lua's New is routed to the constructor callback below.
		L.RegFunction("New", _CreateSoldevio_Resource_UpdateParmsData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter that both go straight to
		// the static member of the same name.
		L.RegVar("dicVersionType", get_dicVersionType, set_dicVersionType);
		L.RegVar("isFirstEnterGame", get_isFirstEnterGame, set_isFirstEnterGame);
		L.RegVar("isUpdate", get_isUpdate, set_isUpdate);
		L.RegVar("networkType", get_networkType, set_networkType);
		L.RegVar("versionType", get_versionType, set_versionType);
		L.RegVar("isUseSDK", get_isUseSDK, set_isUseSDK);
		L.RegVar("isInWhiteList", get_isInWhiteList, set_isInWhiteList);
		L.RegVar("buildTime", get_buildTime, set_buildTime);
		L.RegVar("strAppVersion", get_strAppVersion, set_strAppVersion);
		L.RegVar("strResVersion", get_strResVersion, set_strResVersion);
		L.RegVar("strCodeVersion", get_strCodeVersion, set_strCodeVersion);
		L.RegVar("strChanneld", get_strChanneld, set_strChanneld);
		L.RegVar("strGameChanneld", get_strGameChanneld, set_strGameChanneld);
		L.RegVar("strGameId", get_strGameId, set_strGameId);
		L.RegVar("strSdkName", get_strSdkName, set_strSdkName);
		L.RegVar("strSdkId", get_strSdkId, set_strSdkId);
		L.RegVar("strStreamVes", get_strStreamVes, set_strStreamVes);
		// A null setter leaves isPreServer and version readable but not assignable from Lua.
		L.RegVar("isPreServer", get_isPreServer, null);
		L.RegVar("version", get_version, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSoldevio_Resource_UpdateParmsData(IntPtr L)
	{
		try
		{
			// Only an empty argument list is accepted. UpdateParmsData.New() gives a count of 0,
			// but UpdateParmsData:New() passes the class table as well, gives 1 and is rejected.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Soldevio.Resource.UpdateParmsData obj = new Soldevio.Resource.UpdateParmsData();
				// The new instance is handed to Lua as a C# object.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Soldevio.Resource.UpdateParmsData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNetworkType(IntPtr L)
	{
		try
		{
			// This is a static call, so the only argument is the string in slot 1. A colon call
			// would add the class table, make the count 2 and fail this check.
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 is checked as a string before SetNetworkType sees it.
			string arg0 = ToLua.CheckString(L, 1);
			Soldevio.Resource.UpdateParmsData.SetNetworkType(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNetworkType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// GetNetworkType returns a plain int and pushes it as a Lua integer, while the
			// networkType field reaches Lua as a NetworkType enum value, so the two forms differ
			// on the Lua side.
			int o = Soldevio.Resource.UpdateParmsData.GetNetworkType();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetVersionType(IntPtr L)
	{
		try
		{
			// SetVersionType and GetVersionType repeat the same pattern as the network helpers,
			// string in and int out, for the version type.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			Soldevio.Resource.UpdateParmsData.SetVersionType(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVersionType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = Soldevio.Resource.UpdateParmsData.GetVersionType();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dicVersionType(IntPtr L)
	{
		try
		{
			// The string-to-VersionType dictionary is pushed as a C# object, not rebuilt as a Lua
			// table.
			ToLua.PushSealed(L, Soldevio.Resource.UpdateParmsData.dicVersionType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isFirstEnterGame(IntPtr L)
	{
		try
		{
			// Static getters read nothing from the stack; each pushes one value and returns 1.
			LuaDLL.lua_pushboolean(L, Soldevio.Resource.UpdateParmsData.isFirstEnterGame);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isUpdate(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Soldevio.Resource.UpdateParmsData.isUpdate);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_networkType(IntPtr L)
	{
		try
		{
			// The enum field goes out through ToLua.Push as a NetworkType value, not as its
			// integer.
			ToLua.Push(L, Soldevio.Resource.UpdateParmsData.networkType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_versionType(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Soldevio.Resource.UpdateParmsData.versionType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isUseSDK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Soldevio.Resource.UpdateParmsData.isUseSDK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isInWhiteList(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Soldevio.Resource.UpdateParmsData.isInWhiteList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buildTime(IntPtr L)
	{
		try
		{
			// Each string field is pushed with lua_pushstring as it currently stands.
			LuaDLL.lua_pushstring(L, Soldevio.Resource.UpdateParmsData.buildTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strAppVersion(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Soldevio.Resource.UpdateParmsData.strAppVersion);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strResVersion(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Soldevio.Resource.UpdateParmsData.strResVersion);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strCodeVersion(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Soldevio.Resource.UpdateParmsData.strCodeVersion);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strChanneld(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Soldevio.Resource.UpdateParmsData.strChanneld);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strGameChanneld(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Soldevio.Resource.UpdateParmsData.strGameChanneld);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strGameId(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Soldevio.Resource.UpdateParmsData.strGameId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strSdkName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Soldevio.Resource.UpdateParmsData.strSdkName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strSdkId(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Soldevio.Resource.UpdateParmsData.strSdkId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strStreamVes(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Soldevio.Resource.UpdateParmsData.strStreamVes);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isPreServer(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Soldevio.Resource.UpdateParmsData.isPreServer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_version(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Soldevio.Resource.UpdateParmsData.version);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dicVersionType(IntPtr L)
	{
		try
		{
			// The value in slot 2 is checked against the exact Dictionary<string, VersionType>
			// type before it is cast.
			System.Collections.Generic.Dictionary<string, Soldevio.Resource.VersionType> arg0 = (System.Collections.Generic.Dictionary<string, Soldevio.Resource.VersionType>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, Soldevio.Resource.VersionType>));
			// This replaces the whole static reference and leaves the previous dictionary
			// unchanged, so existing holders of the old one keep it.
			Soldevio.Resource.UpdateParmsData.dicVersionType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isFirstEnterGame(IntPtr L)
	{
		try
		{
			// Setters of static fields read only slot 2. luaL_checkboolean rejects non-boolean
			// values, so assigning 1 raises an error instead of storing true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Soldevio.Resource.UpdateParmsData.isFirstEnterGame = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isUpdate(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Soldevio.Resource.UpdateParmsData.isUpdate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_networkType(IntPtr L)
	{
		try
		{
			// The value is checked against NetworkType and then unboxed by the cast into the
			// static field.
			Soldevio.Resource.NetworkType arg0 = (Soldevio.Resource.NetworkType)ToLua.CheckObject(L, 2, typeof(Soldevio.Resource.NetworkType));
			Soldevio.Resource.UpdateParmsData.networkType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_versionType(IntPtr L)
	{
		try
		{
			// The same check-and-unbox is done for VersionType.
			Soldevio.Resource.VersionType arg0 = (Soldevio.Resource.VersionType)ToLua.CheckObject(L, 2, typeof(Soldevio.Resource.VersionType));
			Soldevio.Resource.UpdateParmsData.versionType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isUseSDK(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Soldevio.Resource.UpdateParmsData.isUseSDK = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isInWhiteList(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Soldevio.Resource.UpdateParmsData.isInWhiteList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buildTime(IntPtr L)
	{
		try
		{
			// buildTime is stored as the given string, with no parsing or format check here.
			string arg0 = ToLua.CheckString(L, 2);
			Soldevio.Resource.UpdateParmsData.buildTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strAppVersion(IntPtr L)
	{
		try
		{
			// Version strings are stored verbatim, and nothing here compares them or checks their
			// shape.
			string arg0 = ToLua.CheckString(L, 2);
			Soldevio.Resource.UpdateParmsData.strAppVersion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strResVersion(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Soldevio.Resource.UpdateParmsData.strResVersion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strCodeVersion(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Soldevio.Resource.UpdateParmsData.strCodeVersion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strChanneld(IntPtr L)
	{
		try
		{
			// The Lua field name is strChanneld exactly as registered, so scripts must use that
			// spelling.
			string arg0 = ToLua.CheckString(L, 2);
			Soldevio.Resource.UpdateParmsData.strChanneld = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strGameChanneld(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Soldevio.Resource.UpdateParmsData.strGameChanneld = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strGameId(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Soldevio.Resource.UpdateParmsData.strGameId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strSdkName(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Soldevio.Resource.UpdateParmsData.strSdkName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strSdkId(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Soldevio.Resource.UpdateParmsData.strSdkId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strStreamVes(IntPtr L)
	{
		try
		{
			// Like every setter here, this writes straight into the static field, so later C# and
			// Lua reads both see the new value.
			string arg0 = ToLua.CheckString(L, 2);
			Soldevio.Resource.UpdateParmsData.strStreamVes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
