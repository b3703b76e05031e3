/*
 * Exposes a MonoBehaviour-based component to Lua through the LuaInterface binding. Register
 * declares the class, two methods, two metamethods and five properties on a LuaState, and each
 * private static callback reads its arguments off the Lua stack, calls the matching C# member and
 * pushes any result back. Every callback returns the number of values it pushed: 0 for setters and
 * Adjust, and 1 for getters, Get and equality. Each callback catches exceptions and turns them
 * into Lua errors, so they do not cross into native code. Register has to run before Lua scripts
 * use the type.
 */
using System;
using LuaInterface;
using Soldevio.Core;

public class Soldevio_Core_PelviLioSpineSortBehaviorWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket every RegFunction and RegVar, so entries only land on this
	/// class if they are added between the two calls. Naming MonoBehaviour as the second type makes
	/// it the Lua-side base of this class.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PelviLioSpineSortBehavior), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Adjust", new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioSpineSortBehaviorWrap.Adjust));
		L.RegFunction("Get", new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioSpineSortBehaviorWrap.Get));
		// __eq and __tostring are Lua metamethods, so Lua's == and tostring() on these objects run
		// op_Equality and ToLua's generic string conversion.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioSpineSortBehaviorWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("widget", new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioSpineSortBehaviorWrap.get_widget), new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioSpineSortBehaviorWrap.set_widget));
		L.RegVar("addNum", new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioSpineSortBehaviorWrap.get_addNum), new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioSpineSortBehaviorWrap.set_addNum));
		L.RegVar("isAlwayUpdate", new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioSpineSortBehaviorWrap.get_isAlwayUpdate), new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioSpineSortBehaviorWrap.set_isAlwayUpdate));
		// No setter is registered for panel, so Lua gets read access only.
		L.RegVar("panel", new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioSpineSortBehaviorWrap.get_panel), null);
		L.RegVar("controllerMaterialByOut", new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioSpineSortBehaviorWrap.get_controllerMaterialByOut), new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioSpineSortBehaviorWrap.set_controllerMaterialByOut));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Adjust(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PelviLioSpineSortBehavior pelviLioSpineSortBehavior = (PelviLioSpineSortBehavior)LuaInterface.ToLua.CheckObject<PelviLioSpineSortBehavior>(L, 1);
			pelviLioSpineSortBehavior.Adjust();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// Both GameObjects go through CheckObject with an explicit type, so a value of any
				// other type raises a Lua error before Get is called.
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.GameObject gameObject2 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				PelviLioSpineSortBehavior pelviLioSpineSortBehavior = PelviLioSpineSortBehavior.Get(gameObject, gameObject2, false);
				LuaInterface.ToLua.Push(L, pelviLioSpineSortBehavior);
				result = 1;
			}
			else if (num == 3)
			{
				UnityEngine.GameObject gameObject3 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.GameObject gameObject4 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				bool boolean = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				PelviLioSpineSortBehavior pelviLioSpineSortBehavior2 = PelviLioSpineSortBehavior.Get(gameObject3, gameObject4, boolean);
				LuaInterface.ToLua.Push(L, pelviLioSpineSortBehavior2);
				result = 1;
			}
			else
			{
				// luaL_throw raises the error inside Lua, and its return value is passed back as
				// the callback's result.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioSpineSortBehavior.Get");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject performs no type check, so a value that is not a UnityEngine.Object makes
			// the cast throw, and the catch turns that into a Lua error. A nil value casts to
			// null.
			UnityEngine.Object @object = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == overload rather than plain reference comparison.
			bool flag = @object == object2;
			LuaInterface.LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_widget(IntPtr L)
	{
		// Getters keep @object outside the try so the catch can pass the instance, which may be
		// null, to toluaL_exception together with a message that names the property. A nil
		// instance or a failed cast ends up there.
		object @object = null;
		int result;
		try
		{
			@object = LuaInterface.ToLua.ToObject(L, 1);
			PelviLioSpineSortBehavior pelviLioSpineSortBehavior = (PelviLioSpineSortBehavior)@object;
			UIWidget o = pelviLioSpineSortBehavior.widget;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, @object, "attempt to index widget on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_addNum(IntPtr L)
	{
		object @object = null;
		int result;
		try
		{
			@object = LuaInterface.ToLua.ToObject(L, 1);
			PelviLioSpineSortBehavior pelviLioSpineSortBehavior = (PelviLioSpineSortBehavior)@object;
			int num = pelviLioSpineSortBehavior.addNum;
			// addNum reaches Lua as an integer value.
			LuaInterface.LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, @object, "attempt to index addNum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isAlwayUpdate(IntPtr L)
	{
		object @object = null;
		int result;
		try
		{
			@object = LuaInterface.ToLua.ToObject(L, 1);
			PelviLioSpineSortBehavior pelviLioSpineSortBehavior = (PelviLioSpineSortBehavior)@object;
			bool isAlwayUpdate = pelviLioSpineSortBehavior.isAlwayUpdate;
			// The bool is pushed as a Lua boolean, so Lua sees true or false, not a number.
			LuaInterface.LuaDLL.lua_pushboolean(L, isAlwayUpdate);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, @object, "attempt to index isAlwayUpdate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_panel(IntPtr L)
	{
		object @object = null;
		int result;
		try
		{
			@object = LuaInterface.ToLua.ToObject(L, 1);
			PelviLioSpineSortBehavior pelviLioSpineSortBehavior = (PelviLioSpineSortBehavior)@object;
			UIPanel uIPanel = pelviLioSpineSortBehavior.panel;
			// The panel value is pushed through the generic PushSealed<UIPanel> rather than the
			// plain Push that the widget getter uses.
			LuaInterface.ToLua.PushSealed<UIPanel>(L, uIPanel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, @object, "attempt to index panel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_controllerMaterialByOut(IntPtr L)
	{
		object @object = null;
		int result;
		try
		{
			@object = LuaInterface.ToLua.ToObject(L, 1);
			PelviLioSpineSortBehavior pelviLioSpineSortBehavior = (PelviLioSpineSortBehavior)@object;
			bool controllerMaterialByOut = pelviLioSpineSortBehavior.controllerMaterialByOut;
			LuaInterface.LuaDLL.lua_pushboolean(L, controllerMaterialByOut);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, @object, "attempt to index controllerMaterialByOut on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_widget(IntPtr L)
	{
		// Setters read the instance from index 1 and the new value from index 2, as in obj.widget
		// = w. The value is checked before the assignment, so a wrong type leaves the field
		// unchanged.
		object @object = null;
		int result;
		try
		{
			@object = LuaInterface.ToLua.ToObject(L, 1);
			PelviLioSpineSortBehavior pelviLioSpineSortBehavior = (PelviLioSpineSortBehavior)@object;
			UIWidget widget = (UIWidget)LuaInterface.ToLua.CheckObject<UIWidget>(L, 2);
			pelviLioSpineSortBehavior.widget = widget;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, @object, "attempt to index widget on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_addNum(IntPtr L)
	{
		object @object = null;
		int result;
		try
		{
			@object = LuaInterface.ToLua.ToObject(L, 1);
			PelviLioSpineSortBehavior pelviLioSpineSortBehavior = (PelviLioSpineSortBehavior)@object;
			// luaL_checknumber yields a double and the cast truncates toward zero, so assigning
			// 2.9 from Lua stores 2 and -2.9 stores -2.
			int addNum = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			pelviLioSpineSortBehavior.addNum = addNum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, @object, "attempt to index addNum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isAlwayUpdate(IntPtr L)
	{
		object @object = null;
		int result;
		try
		{
			@object = LuaInterface.ToLua.ToObject(L, 1);
			PelviLioSpineSortBehavior pelviLioSpineSortBehavior = (PelviLioSpineSortBehavior)@object;
			// The value at index 2 is read with luaL_checkboolean. The same call reads the
			// optional flag in Get.
			bool isAlwayUpdate = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			pelviLioSpineSortBehavior.isAlwayUpdate = isAlwayUpdate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, @object, "attempt to index isAlwayUpdate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_controllerMaterialByOut(IntPtr L)
	{
		object @object = null;
		int result;
		try
		{
			@object = LuaInterface.ToLua.ToObject(L, 1);
			PelviLioSpineSortBehavior pelviLioSpineSortBehavior = (PelviLioSpineSortBehavior)@object;
			bool controllerMaterialByOut = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			pelviLioSpineSortBehavior.controllerMaterialByOut = controllerMaterialByOut;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, @object, "attempt to index controllerMaterialByOut on a nil value");
		}
		return result;
	}
}
