/*
 * Exposes the PelviLioRecordManager component to Lua through ToLua, registering three instance
 * methods, Unity object equality and three read-only properties. Each method wrapper checks the
 * exact argument count, checks that slot 1 holds the manager, converts the remaining Lua values
 * and forwards the call. ResIsExist returns a boolean to Lua, while StringToRecordFile and
 * MyRecordToString return nothing. The two path properties read from the object in slot 1, while
 * Instance reads a static value.
 */
using System;
using LuaInterface;

public class Soldevio_Core_PelviLioRecordManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Soldevio.Core.PelviLioRecordManager), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("ResIsExist", ResIsExist);
		L.RegFunction("StringToRecordFile", StringToRecordFile);
		L.RegFunction("MyRecordToString", MyRecordToString);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		// Both path properties are given a null setter, so Lua can read them but not assign them.
		L.RegVar("RecordFilePath", get_RecordFilePath, null);
		L.RegVar("RecordWwwPath", get_RecordWwwPath, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResIsExist(IntPtr L)
	{
		try
		{
			// Two slots are expected: the manager and one string.
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioRecordManager obj = (Soldevio.Core.PelviLioRecordManager)ToLua.CheckObject<Soldevio.Core.PelviLioRecordManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.ResIsExist(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StringToRecordFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Soldevio.Core.PelviLioRecordManager obj = (Soldevio.Core.PelviLioRecordManager)ToLua.CheckObject<Soldevio.Core.PelviLioRecordManager>(L, 1);
			// CheckByteBuffer reads slot 2 as a byte array, so Lua passes a string buffer here,
			// followed by an ordinary string in slot 3.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.StringToRecordFile(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MyRecordToString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioRecordManager obj = (Soldevio.Core.PelviLioRecordManager)ToLua.CheckObject<Soldevio.Core.PelviLioRecordManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.MyRecordToString(arg0);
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
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// With both operands typed as UnityEngine.Object, Unity's overloaded == decides
			// equality, not reference identity.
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
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so nothing is read from the stack before the push.
			ToLua.Push(L, Soldevio.Core.PelviLioRecordManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RecordFilePath(IntPtr L)
	{
		// Kept outside the try so the catch can report a nil target together with the property
		// name.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioRecordManager obj = (Soldevio.Core.PelviLioRecordManager)o;
			string ret = obj.RecordFilePath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RecordFilePath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RecordWwwPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioRecordManager obj = (Soldevio.Core.PelviLioRecordManager)o;
			string ret = obj.RecordWwwPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RecordWwwPath on a nil value");
		}
	}
}
