/*
 * Binds Soldevio.Core.PelviLioIconModelPool to Lua, registering
 * PelviLioSingleton<PelviLioIconModelPool> as its base type. The icon methods are instance
 * methods, so every method callback expects the pool object in stack slot 1 and the real arguments
 * from slot 2 on. Optional arguments are handled by counting stack slots and filling in the
 * missing trailing values with fixed defaults before calling C#. The field oOppmdicIconLiveAcross
 * is exposed as a read-write variable, and its getter and setter pass the dictionary object
 * between Lua and the pool.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class Soldevio_Core_PelviLioIconModelPoolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Soldevio.Core.PelviLioIconModelPool), typeof(Soldevio.Core.PelviLioSingleton<Soldevio.Core.PelviLioIconModelPool>), null);
		L.RegFunction("UnloadAsset", new LuaCSFunction(UnloadAsset));
		L.RegFunction("GetIconTexture2D", new LuaCSFunction(GetIconTexture2D));
		L.RegFunction("GetIconTexture", new LuaCSFunction(GetIconTexture));
		// Registered under the name FFeeDestroyAll, which Lua must use; the C# method it calls is
		// DestroyAll.
		L.RegFunction("FFeeDestroyAll", new LuaCSFunction(DestroyAll));
		L.RegFunction("New", new LuaCSFunction(_CreateSoldevio_Core_PelviLioIconModelPool));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("oOppmdicIconLiveAcross", new LuaCSFunction(get_oOppmdicIconLiveAcross), new LuaCSFunction(set_oOppmdicIconLiveAcross));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSoldevio_Core_PelviLioIconModelPool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is reachable, and any argument count other than
			// zero raises the ctor error below.
			if (count == 0)
			{
				Soldevio.Core.PelviLioIconModelPool obj = new Soldevio.Core.PelviLioIconModelPool();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Soldevio.Core.PelviLioIconModelPool.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioIconModelPool obj = (Soldevio.Core.PelviLioIconModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioIconModelPool>(L, 1);
			System.String itemId = ToLua.CheckString(L, 2);
			obj.UnloadAsset(itemId);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIconTexture2D(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Three slots mean self, itemName and texture, so the callback defaults to null and
			// isLive to false. In the four-slot case only isLive is defaulted.
			if (count == 3)
			{
				Soldevio.Core.PelviLioIconModelPool obj = (Soldevio.Core.PelviLioIconModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioIconModelPool>(L, 1);
				System.String itemName = ToLua.CheckString(L, 2);
				// CheckObject with an explicit Type raises a Lua error when slot 3 holds an object
				// of some other type.
				UITexture texture = (UITexture)ToLua.CheckObject(L, 3, typeof(UITexture));
				obj.GetIconTexture2D(itemName, texture, null, false);
				return 0;
			}
			else if (count == 4)
			{
				Soldevio.Core.PelviLioIconModelPool obj = (Soldevio.Core.PelviLioIconModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioIconModelPool>(L, 1);
				System.String itemName = ToLua.CheckString(L, 2);
				UITexture texture = (UITexture)ToLua.CheckObject(L, 3, typeof(UITexture));
				Soldevio.Core.TextureLoadedCall callBackTextureLoaded = (Soldevio.Core.TextureLoadedCall)ToLua.CheckDelegate<Soldevio.Core.TextureLoadedCall>(L, 4);
				obj.GetIconTexture2D(itemName, texture, callBackTextureLoaded, false);
				return 0;
			}
			else if (count == 5)
			{
				Soldevio.Core.PelviLioIconModelPool obj = (Soldevio.Core.PelviLioIconModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioIconModelPool>(L, 1);
				System.String itemName = ToLua.CheckString(L, 2);
				UITexture texture = (UITexture)ToLua.CheckObject(L, 3, typeof(UITexture));
				Soldevio.Core.TextureLoadedCall callBackTextureLoaded = (Soldevio.Core.TextureLoadedCall)ToLua.CheckDelegate<Soldevio.Core.TextureLoadedCall>(L, 4);
				// With all five slots filled, every argument comes from Lua, including isLive from
				// slot 5.
				System.Boolean isLive = LuaDLL.luaL_checkboolean(L, 5);
				obj.GetIconTexture2D(itemName, texture, callBackTextureLoaded, isLive);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioIconModelPool.GetIconTexture2D");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIconTexture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Dispatch works as in GetIconTexture2D but calls GetIconTexture: 3, 4 or 5 slots,
			// with a null callback and false isLive as the defaults.
			if (count == 3)
			{
				Soldevio.Core.PelviLioIconModelPool obj = (Soldevio.Core.PelviLioIconModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioIconModelPool>(L, 1);
				System.String itemName = ToLua.CheckString(L, 2);
				UITexture texture = (UITexture)ToLua.CheckObject(L, 3, typeof(UITexture));
				obj.GetIconTexture(itemName, texture, null, false);
				return 0;
			}
			else if (count == 4)
			{
				Soldevio.Core.PelviLioIconModelPool obj = (Soldevio.Core.PelviLioIconModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioIconModelPool>(L, 1);
				System.String itemName = ToLua.CheckString(L, 2);
				UITexture texture = (UITexture)ToLua.CheckObject(L, 3, typeof(UITexture));
				Soldevio.Core.TextureLoadedCall callBackTextureLoaded = (Soldevio.Core.TextureLoadedCall)ToLua.CheckDelegate<Soldevio.Core.TextureLoadedCall>(L, 4);
				obj.GetIconTexture(itemName, texture, callBackTextureLoaded, false);
				return 0;
			}
			else if (count == 5)
			{
				Soldevio.Core.PelviLioIconModelPool obj = (Soldevio.Core.PelviLioIconModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioIconModelPool>(L, 1);
				System.String itemName = ToLua.CheckString(L, 2);
				UITexture texture = (UITexture)ToLua.CheckObject(L, 3, typeof(UITexture));
				Soldevio.Core.TextureLoadedCall callBackTextureLoaded = (Soldevio.Core.TextureLoadedCall)ToLua.CheckDelegate<Soldevio.Core.TextureLoadedCall>(L, 4);
				System.Boolean isLive = LuaDLL.luaL_checkboolean(L, 5);
				obj.GetIconTexture(itemName, texture, callBackTextureLoaded, isLive);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioIconModelPool.GetIconTexture");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyAll(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Called with only self, the wrapper passes -1 as liveAcross.
			if (count == 1)
			{
				Soldevio.Core.PelviLioIconModelPool obj = (Soldevio.Core.PelviLioIconModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioIconModelPool>(L, 1);
				obj.DestroyAll(-1);
				return 0;
			}
			else if (count == 2)
			{
				Soldevio.Core.PelviLioIconModelPool obj = (Soldevio.Core.PelviLioIconModelPool)ToLua.CheckObject<Soldevio.Core.PelviLioIconModelPool>(L, 1);
				// The Lua number is cast to Int32, which truncates toward zero, so 2.7 becomes 2
				// and -1.5 becomes -1.
				System.Int32 liveAcross = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				obj.DestroyAll(liveAcross);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioIconModelPool.FFeeDestroyAll");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_oOppmdicIconLiveAcross(IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception, which then
		// has the nil-index message available for when self was nil.
		object o = null;
		
		try
		{
			// ToObject does no type check. If slot 1 is nil, obj is null and reading the field
			// throws, which the catch reports; a value of another type fails at the cast.
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioIconModelPool obj = (Soldevio.Core.PelviLioIconModelPool)o;
			// The field maps Int32 keys to lists of strings, and the getter returns the object
			// currently stored on the pool as its one result.
			Dictionary<System.Int32,List<System.String>> ret = obj.dicIconLiveAcross;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index oOppmdicIconLiveAcross on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_oOppmdicIconLiveAcross(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioIconModelPool obj = (Soldevio.Core.PelviLioIconModelPool)o;
			// Slot 2 must be a Dictionary<Int32, List<String>>; the setter stores that object on
			// the pool, replacing the previous dictionary.
			Dictionary<System.Int32,List<System.String>> ret = (Dictionary<System.Int32,List<System.String>>)ToLua.CheckObject(L, 2, typeof(Dictionary<System.Int32,List<System.String>>));
			obj.dicIconLiveAcross = ret;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index oOppmdicIconLiveAcross on a nil value");
		}
	}
}
