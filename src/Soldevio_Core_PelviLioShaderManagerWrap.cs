/*
 * Exposes PelviLioShaderManager, a subclass of PelviLioSingleton specialized on itself, to Lua.
 * Register binds Init, GetShader, GetShaderName and a New constructor. Init selects an overload by
 * stack size: it takes a Lua function converted to System.Action, optionally followed by a
 * boolean. GetShader and GetShaderName each take the manager and one string, and return a Shader
 * or a string.
 */
using System;
using LuaInterface;

public class Soldevio_Core_PelviLioShaderManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Soldevio.Core.PelviLioShaderManager), typeof(Soldevio.Core.PelviLioSingleton<Soldevio.Core.PelviLioShaderManager>));
		L.RegFunction("Init", Init);
		L.RegFunction("GetShader", GetShader);
		// Lua reaches GetShaderName under the registered name FFeeGetShaderName, not the C# method
		// name.
		L.RegFunction("FFeeGetShaderName", GetShaderName);
		// New lets Lua construct an instance directly, separate from any singleton access.
		L.RegFunction("New", _CreateSoldevio_Core_PelviLioShaderManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSoldevio_Core_PelviLioShaderManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a zero-argument constructor is bound; passing any arguments raises a Lua error.
			if (count == 0)
			{
				Soldevio.Core.PelviLioShaderManager obj = new Soldevio.Core.PelviLioShaderManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Soldevio.Core.PelviLioShaderManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Soldevio.Core.PelviLioShaderManager obj = (Soldevio.Core.PelviLioShaderManager)ToLua.CheckObject<Soldevio.Core.PelviLioShaderManager>(L, 1);
				// CheckDelegate converts the Lua function in slot 2 into a System.Action that is
				// handed to the manager.
				System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
				obj.Init(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Soldevio.Core.PelviLioShaderManager obj = (Soldevio.Core.PelviLioShaderManager)ToLua.CheckObject<Soldevio.Core.PelviLioShaderManager>(L, 1);
				System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
				// A count of 3 adds a boolean in slot 3 for the two-argument Init overload.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.Init(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioShaderManager.Init");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetShader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioShaderManager obj = (Soldevio.Core.PelviLioShaderManager)ToLua.CheckObject<Soldevio.Core.PelviLioShaderManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The Shader result is pushed as a Unity object with Push.
			UnityEngine.Shader o = obj.GetShader(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetShaderName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioShaderManager obj = (Soldevio.Core.PelviLioShaderManager)ToLua.CheckObject<Soldevio.Core.PelviLioShaderManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.GetShaderName(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
