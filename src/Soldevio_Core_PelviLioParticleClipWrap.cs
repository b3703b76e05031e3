/*
 * Exposes the PelviLioParticleClip component to Lua through ToLua. Register declares the class
 * with MonoBehaviour as its base and binds Lua names to the static callbacks below. Each callback
 * reads its arguments from the Lua stack, forwards the call to the component, pushes any result
 * and returns how many values it pushed. Exceptions thrown inside a callback are caught and passed
 * to toluaL_exception, so they surface as Lua errors instead of unwinding into native code.
 * Register has to run against a LuaState before any Lua script can reach these names.
 */
using System;
using LuaInterface;

public class Soldevio_Core_PelviLioParticleClipWrap
{
	public static void Register(LuaState L)
	{
		// Members registered between BeginClass and EndClass belong to this class table, so any
		// new registration must stay inside that pair.
		L.BeginClass(typeof(Soldevio.Core.PelviLioParticleClip), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Start", Start);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("Update", Update);
		L.RegFunction("Set", Set);
		// Lua's __eq metamethod is routed to op_Equality, so comparing two wrapped components uses
		// Unity's object equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// UIPanelStatic is both readable and writable from Lua because a getter and a setter are
		// both supplied.
		L.RegVar("UIPanelStatic", get_UIPanelStatic, set_UIPanelStatic);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Lifecycle methods are instance calls, so the single expected stack entry is the
			// component itself; any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioParticleClip obj = (Soldevio.Core.PelviLioParticleClip)ToLua.CheckObject<Soldevio.Core.PelviLioParticleClip>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioParticleClip obj = (Soldevio.Core.PelviLioParticleClip)ToLua.CheckObject<Soldevio.Core.PelviLioParticleClip>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioParticleClip obj = (Soldevio.Core.PelviLioParticleClip)ToLua.CheckObject<Soldevio.Core.PelviLioParticleClip>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Set(IntPtr L)
	{
		try
		{
			// Set is static, so the stack holds only its arguments. A count of 1 means just a
			// GameObject, 2 adds one string and 3 adds two; for example, Set(go, "a") gives a
			// count of 2 and calls the two-argument overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				Soldevio.Core.PelviLioParticleClip o = Soldevio.Core.PelviLioParticleClip.Set(arg0);
				// The component that Set returns is pushed as the single Lua result.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				string arg1 = ToLua.CheckString(L, 2);
				Soldevio.Core.PelviLioParticleClip o = Soldevio.Core.PelviLioParticleClip.Set(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				Soldevio.Core.PelviLioParticleClip o = Soldevio.Core.PelviLioParticleClip.Set(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Zero arguments, or more than three, match no overload and raise a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioParticleClip.Set");
			}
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
			// ToObject does not check the type. A value that is not a UnityEngine.Object makes the
			// cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so this uses Unity's overloaded ==
			// rather than plain reference comparison.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UIPanelStatic(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception, together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioParticleClip obj = (Soldevio.Core.PelviLioParticleClip)o;
			bool ret = obj.UIPanelStatic;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIPanelStatic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UIPanelStatic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioParticleClip obj = (Soldevio.Core.PelviLioParticleClip)o;
			// The new value sits in slot 2; luaL_checkboolean raises a Lua error if it is not a
			// boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UIPanelStatic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIPanelStatic on a nil value");
		}
	}
}
