/*
 * Exposes a MonoBehaviour-derived spine clipping component to Lua through ToLua. Scripts can call
 * its static shader-reset helpers, call Set to attach or configure it on a GameObject, compare
 * instances, and read or write UIPanelStatic. Register binds the Lua names and must run before
 * scripts use the type. ResetShader, ResetNormalShader and Set are static, so their arguments
 * begin at stack slot 1 with no self value.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Soldevio_Core_PelviLioSpineClipWrap
{
	public static void Register(LuaState L)
	{
		// The base type is MonoBehaviour, and __eq is registered explicitly so that Lua's == on
		// these objects goes through Unity's own comparison.
		L.BeginClass(typeof(Soldevio.Core.PelviLioSpineClip), typeof(MonoBehaviour), null);
		L.RegFunction("ResetShader", new LuaCSFunction(Soldevio_Core_PelviLioSpineClipWrap.ResetShader));
		L.RegFunction("ResetNormalShader", new LuaCSFunction(Soldevio_Core_PelviLioSpineClipWrap.ResetNormalShader));
		L.RegFunction("Set", new LuaCSFunction(Soldevio_Core_PelviLioSpineClipWrap.Set));
		L.RegFunction("__eq", new LuaCSFunction(Soldevio_Core_PelviLioSpineClipWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("UIPanelStatic", new LuaCSFunction(Soldevio_Core_PelviLioSpineClipWrap.get_UIPanelStatic), new LuaCSFunction(Soldevio_Core_PelviLioSpineClipWrap.set_UIPanelStatic));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetShader(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			string strOldShader = ToLua.CheckString(L, 1);
			string strNewShader = ToLua.CheckString(L, 2);
			string strOldRenderQueue = ToLua.CheckString(L, 3);
			string strNewRenderQueue = ToLua.CheckString(L, 4);
			Soldevio.Core.PelviLioSpineClip.ResetShader(strOldShader, strNewShader, strOldRenderQueue, strNewRenderQueue);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetNormalShader(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				GameObject go = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				Soldevio.Core.PelviLioSpineClip.ResetNormalShader(go, null, null);
				result = 0;
			}
			else if (num == 2)
			{
				GameObject go2 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				string strOldShader = ToLua.CheckString(L, 2);
				Soldevio.Core.PelviLioSpineClip.ResetNormalShader(go2, strOldShader, null);
				result = 0;
			}
			else if (num == 3)
			{
				GameObject go3 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				string strOldShader2 = ToLua.CheckString(L, 2);
				string strOldRenderQueue = ToLua.CheckString(L, 3);
				Soldevio.Core.PelviLioSpineClip.ResetNormalShader(go3, strOldShader2, strOldRenderQueue);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioSpineClip.ResetNormalShader");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Set(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				GameObject go = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				Soldevio.Core.PelviLioSpineClip pelviLioSpineClip = Soldevio.Core.PelviLioSpineClip.Set(go);
				ToLua.Push(L, pelviLioSpineClip);
				result = 1;
			}
			else if (num == 2)
			{
				GameObject go2 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				string strPanelRootName = ToLua.CheckString(L, 2);
				Soldevio.Core.PelviLioSpineClip pelviLioSpineClip2 = Soldevio.Core.PelviLioSpineClip.Set(go2, strPanelRootName);
				ToLua.Push(L, pelviLioSpineClip2);
				result = 1;
			}
			else if (num == 3)
			{
				GameObject go3 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				string strPanelRootName2 = ToLua.CheckString(L, 2);
				string strPanelClipShader = ToLua.CheckString(L, 3);
				Soldevio.Core.PelviLioSpineClip pelviLioSpineClip3 = Soldevio.Core.PelviLioSpineClip.Set(go3, strPanelRootName2, strPanelClipShader);
				ToLua.Push(L, pelviLioSpineClip3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioSpineClip.Set");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UIPanelStatic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioSpineClip pelviLioSpineClip = (Soldevio.Core.PelviLioSpineClip)obj;
			bool uIPanelStatic = pelviLioSpineClip.UIPanelStatic;
			LuaDLL.lua_pushboolean(L, uIPanelStatic);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UIPanelStatic on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UIPanelStatic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioSpineClip pelviLioSpineClip = (Soldevio.Core.PelviLioSpineClip)obj;
			bool uIPanelStatic = LuaDLL.luaL_checkboolean(L, 2);
			pelviLioSpineClip.UIPanelStatic = uIPanelStatic;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UIPanelStatic on a nil value");
		}
		return result;
	}
}
