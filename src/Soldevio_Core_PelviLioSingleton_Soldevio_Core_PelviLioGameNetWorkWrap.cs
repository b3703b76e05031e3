/// <summary>
/// Binds the static members of PelviLioSingleton&lt;PelviLioGameNetWork&gt; into a Lua class table,
/// so tolua scripts can construct the type, ask whether its singleton exists and read initEd and
/// Instance. Register must run on a LuaState before scripts can use the table. After that, each
/// call from Lua enters one of the private callbacks below, which work only on the Lua stack of the
/// state pointer they receive and return how many results they pushed.
/// </summary>
public class Soldevio_Core_PelviLioSingleton_Soldevio_Core_PelviLioGameNetWorkWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Lua code refers to this class by the third argument's name, not by the C# type name.
		L.BeginClass(typeof(Soldevio.Core.PelviLioSingleton<Soldevio.Core.PelviLioGameNetWork>), typeof(object), "PelviLioSingleton_Soldevio_Core_PelviLioGameNetWork");
		L.RegFunction("FFeeContainInstance", new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioSingleton_Soldevio_Core_PelviLioGameNetWorkWrap.ContainInstance));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioSingleton_Soldevio_Core_PelviLioGameNetWorkWrap._CreateSoldevio_Core_PelviLioSingleton_Soldevio_Core_PelviLioGameNetWork));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("initEd", new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioSingleton_Soldevio_Core_PelviLioGameNetWorkWrap.get_initEd), null);
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioSingleton_Soldevio_Core_PelviLioGameNetWorkWrap.get_Instance), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as callable from native Lua code under ahead-of-time
	/// compilation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSoldevio_Core_PelviLioSingleton_Soldevio_Core_PelviLioGameNetWork(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				var obj = new Soldevio.Core.PelviLioSingleton<Soldevio.Core.PelviLioGameNetWork>();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message whenever New receives one or
				// more arguments.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Soldevio.Core.PelviLioSingleton<Soldevio.Core.PelviLioGameNetWork>.New");
			}
		}
		catch (System.Exception e)
		{
			// toluaL_exception converts a C# exception into a Lua error, so a throwing constructor
			// reaches the script as an ordinary error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ContainInstance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			var ssss = Soldevio.Core.PelviLioSingleton<Soldevio.Core.PelviLioGameNetWork>.ContainInstance();
			LuaInterface.LuaDLL.lua_pushboolean(L, ssss);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_initEd(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, Soldevio.Core.PelviLioSingleton<Soldevio.Core.PelviLioGameNetWork>.initEd);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, Soldevio.Core.PelviLioSingleton<Soldevio.Core.PelviLioGameNetWork>.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
