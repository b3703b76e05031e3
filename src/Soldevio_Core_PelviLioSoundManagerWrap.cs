/*
 * Exposes the sound manager type to Lua scripts through the ToLua binding layer, so script code
 * can create managers, reach the shared Instance, play, pause, stop and clear clips, and read or
 * write the sound and music volumes. Register must run against a LuaState before any script
 * touches the type, because it binds each Lua-visible name to one of the static callbacks below.
 * Every callback reads its arguments from the Lua stack, treating slot 1 as the manager for
 * instance members, calls the matching C# member and returns how many values it pushed back. Any
 * C# exception is caught and turned into a Lua error rather than escaping into native code.
 */
using System;
using LuaInterface;

public class Soldevio_Core_PelviLioSoundManagerWrap
{
	/// <summary>
	/// Binds each Lua name to a callback between BeginClass and EndClass, with object as the base
	/// type; Instance gets a null setter, so scripts can read it but not assign it, while both
	/// volume fields get a getter and a setter.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Soldevio.Core.PelviLioSoundManager), typeof(object), null);
		L.RegFunction("Update", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.Update));
		L.RegFunction("PlaySound", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.PlaySound));
		L.RegFunction("StopSound", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.StopSound));
		L.RegFunction("PauseSound", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.PauseSound));
		L.RegFunction("ResumeSound", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.ResumeSound));
		L.RegFunction("ClearSound", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.ClearSound));
		L.RegFunction("IsActiving", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.IsActiving));
		L.RegFunction("StopAllSound", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.StopAllSound));
		L.RegFunction("StopAllEffect", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.StopAllEffect));
		L.RegFunction("StopAllMusic", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.StopAllMusic));
		L.RegFunction("EnableSound", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.EnableSound));
		L.RegFunction("ClearSoundAndMusic", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.ClearSoundAndMusic));
		L.RegFunction("ClearEffect", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.ClearEffect));
		L.RegFunction("StopMusic", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.StopMusic));
		L.RegFunction("New", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap._CreateSoldevio_Core_PelviLioSoundManager));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Instance", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.get_Instance), null);
		L.RegVar("fltSoundVolume", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.get_fltSoundVolume), new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.set_fltSoundVolume));
		L.RegVar("fltMusicVolume", new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.get_fltMusicVolume), new LuaCSFunction(Soldevio_Core_PelviLioSoundManagerWrap.set_fltMusicVolume));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method as a callback when the runtime
	/// compiles ahead of time; every callback here carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSoldevio_Core_PelviLioSoundManager(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = new Soldevio.Core.PelviLioSoundManager();
				ToLua.PushObject(L, pelviLioSoundManager);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Soldevio.Core.PelviLioSoundManager.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Takes exactly three stack values, the manager, then the delta time, then the press duration,
	/// and pushes nothing back. CheckArgsCount raises a Lua error on any other count before
	/// anything is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
			// luaL_checknumber raises a Lua error when the slot is not a number; the double it
			// returns is narrowed to float, so precision beyond float is dropped.
			float fltDeltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
			float fltPressDuraction = (float)LuaDLL.luaL_checknumber(L, 3);
			pelviLioSoundManager.Update(fltDeltaTime, fltPressDuraction);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Picks a C# overload from the stack size: 2 values give (name), 3 add a bool, 4 add an
	/// integer priority, 5 add a second bool. For example, mgr:PlaySound("x", true) has 3 values
	/// because the colon call passes mgr in slot 1. Any other count is reported as invalid
	/// arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlaySound(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
				string strClipName = ToLua.CheckString(L, 2);
				pelviLioSoundManager.PlaySound(strClipName);
				result = 0;
			}
			else if (num == 3)
			{
				Soldevio.Core.PelviLioSoundManager pelviLioSoundManager2 = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
				string strClipName2 = ToLua.CheckString(L, 2);
				bool flag = LuaDLL.luaL_checkboolean(L, 3);
				pelviLioSoundManager2.PlaySound(strClipName2, flag);
				result = 0;
			}
			else if (num == 4)
			{
				Soldevio.Core.PelviLioSoundManager pelviLioSoundManager3 = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
				string strClipName3 = ToLua.CheckString(L, 2);
				bool flag2 = LuaDLL.luaL_checkboolean(L, 3);
				// The Lua number is truncated to int, so a priority of 2.7 reaches the C# call as
				// 2.
				int intPriority = (int)LuaDLL.luaL_checknumber(L, 4);
				pelviLioSoundManager3.PlaySound(strClipName3, flag2, intPriority);
				result = 0;
			}
			else if (num == 5)
			{
				Soldevio.Core.PelviLioSoundManager pelviLioSoundManager4 = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
				string strClipName4 = ToLua.CheckString(L, 2);
				bool flag3 = LuaDLL.luaL_checkboolean(L, 3);
				int intPriority2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool flag4 = LuaDLL.luaL_checkboolean(L, 5);
				pelviLioSoundManager4.PlaySound(strClipName4, flag3, intPriority2, flag4);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioSoundManager.PlaySound");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// The four single-clip wrappers from here on (StopSound, PauseSound, ResumeSound, ClearSound)
	/// share one shape: exactly two values, the manager and a clip name, with no return value.
	/// CheckString raises a Lua error if slot 2 is not a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopSound(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
			string strClipName = ToLua.CheckString(L, 2);
			pelviLioSoundManager.StopSound(strClipName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PauseSound(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
			string strClipName = ToLua.CheckString(L, 2);
			pelviLioSoundManager.PauseSound(strClipName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResumeSound(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
			string strClipName = ToLua.CheckString(L, 2);
			pelviLioSoundManager.ResumeSound(strClipName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearSound(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
			string strClipName = ToLua.CheckString(L, 2);
			pelviLioSoundManager.ClearSound(strClipName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// The only instance method here that hands a value back: it pushes the boolean from IsActiving
	/// for the given clip name and returns 1 so Lua receives it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsActiving(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
			string clipName = ToLua.CheckString(L, 2);
			bool b = pelviLioSoundManager.IsActiving(clipName);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// StopAllSound, StopAllEffect and StopAllMusic take only the manager itself, so a call that
	/// passes any extra argument fails the count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAllSound(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
			pelviLioSoundManager.StopAllSound();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAllEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
			pelviLioSoundManager.StopAllEffect();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAllMusic(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
			pelviLioSoundManager.StopAllMusic();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Reads slot 2 as a strict boolean through luaL_checkboolean, then passes it to EnableSound.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableSound(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
			bool bEnable = LuaDLL.luaL_checkboolean(L, 2);
			pelviLioSoundManager.EnableSound(bEnable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// One value (the manager alone) calls the parameterless overload; two values pass a second
	/// number, truncated to int, as the count argument. Any other stack size raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearSoundAndMusic(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
				pelviLioSoundManager.ClearSoundAndMusic();
				result = 0;
			}
			else if (num == 2)
			{
				Soldevio.Core.PelviLioSoundManager pelviLioSoundManager2 = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
				int intLeaveNum = (int)LuaDLL.luaL_checknumber(L, 2);
				pelviLioSoundManager2.ClearSoundAndMusic(intLeaveNum);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioSoundManager.ClearSoundAndMusic");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// ClearEffect and StopMusic follow the same two-value pattern, manager plus clip name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
			string strClipName = ToLua.CheckString(L, 2);
			pelviLioSoundManager.ClearEffect(strClipName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopMusic(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)ToLua.CheckObject<Soldevio.Core.PelviLioSoundManager>(L, 1);
			string strClipName = ToLua.CheckString(L, 2);
			pelviLioSoundManager.StopMusic(strClipName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Static getter: it reads nothing from the stack and pushes the shared Instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushObject(L, Soldevio.Core.PelviLioSoundManager.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Property getters receive the object in slot 1 and fetch it with ToObject, which does no type
	/// check. A nil or foreign value makes the cast or the field access throw, and the catch
	/// reports it with an indexing message naming the field. The float is widened to double for
	/// lua_pushnumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fltSoundVolume(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)obj;
			float fltSoundVolume = pelviLioSoundManager.fltSoundVolume;
			LuaDLL.lua_pushnumber(L, (double)fltSoundVolume);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fltSoundVolume on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fltMusicVolume(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)obj;
			float fltMusicVolume = pelviLioSoundManager.fltMusicVolume;
			LuaDLL.lua_pushnumber(L, (double)fltMusicVolume);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fltMusicVolume on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setters read the object from slot 1 and the new value from slot 2, which must be a number.
	/// The double is narrowed to float before assignment, and no value is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fltSoundVolume(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)obj;
			float fltSoundVolume = (float)LuaDLL.luaL_checknumber(L, 2);
			pelviLioSoundManager.fltSoundVolume = fltSoundVolume;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fltSoundVolume on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fltMusicVolume(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioSoundManager pelviLioSoundManager = (Soldevio.Core.PelviLioSoundManager)obj;
			float fltMusicVolume = (float)LuaDLL.luaL_checknumber(L, 2);
			pelviLioSoundManager.fltMusicVolume = fltMusicVolume;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fltMusicVolume on a nil value");
		}
		return result;
	}
}
