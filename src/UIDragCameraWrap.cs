/*
 * Binds the drag-camera component to Lua: Register declares it as a MonoBehaviour subclass and
 * maps equality, tostring and a draggableCamera property onto the static callbacks below. Each
 * callback reads arguments from the Lua stack by index, returns how many values it pushed, and
 * reports any exception as a Lua error.
 */
using System;

public class UIDragCameraWrap
{
	public UIDragCameraWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Registrations made between BeginClass and EndClass attach to this class, so they must
		// stay inside that pair.
		L.BeginClass(typeof(UIDragCamera), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("draggableCamera", get_draggableCamera, set_draggableCamera);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as null, so it compares equal to
			// nil.
			bool o = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_draggableCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIDragCamera obj = (UIDragCamera)o;
			UIDraggableCamera ret = obj.draggableCamera;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o lets the error use the nil-index message when self was nil.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index draggableCamera on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_draggableCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIDragCamera obj = (UIDragCamera)o;
			UIDraggableCamera arg0 = (UIDraggableCamera)LuaInterface.ToLua.CheckObject<UIDraggableCamera>(L, 2);
			obj.draggableCamera = arg0;
			// A setter pushes no results, hence zero.
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index draggableCamera on a nil value");
		}
	}
}
