/// <summary>
/// Makes the PelviLioSortBehavior component usable from Lua scripts through ToLua. Register
/// declares the class with MonoBehaviour as its base, then binds methods, the __eq and __tostring
/// metamethods and properties by name. Each callback receives only the Lua state pointer, reads its
/// arguments from numbered stack slots, calls the matching C# member and returns how many results
/// it pushed. Any exception is caught and handed to toluaL_exception, which turns it into a Lua
/// error instead of letting it cross the native boundary. The Lua stack is the only state the
/// callbacks share.
/// </summary>
public class Soldevio_Core_PelviLioSortBehaviorWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call that follows attaches to the class opened here until
		// EndClass closes it, so registrations must stay between the two calls. Naming
		// MonoBehaviour as the base links this class to that type's Lua bindings.
		L.BeginClass(typeof(Soldevio.Core.PelviLioSortBehavior), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Awake", Awake);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("Adjust", Adjust);
		L.RegFunction("Get", Get);
		// Binding __eq sends Lua's == on two of these objects to op_Equality instead of Lua's
		// default reference comparison.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("widget", get_widget, set_widget);
		L.RegVar("addNum", get_addNum, set_addNum);
		L.RegVar("isAlwayUpdate", get_isAlwayUpdate, set_isAlwayUpdate);
		// The setter is null, so panel can be read from Lua but has no assignment binding.
		L.RegVar("panel", get_panel, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Awake(System.IntPtr L)
	{
		try
		{
			// Instance methods expect exactly one argument, the object itself, as supplied by a
			// colon call such as obj:Awake(); a different count is reported as an error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioSortBehavior obj = (Soldevio.Core.PelviLioSortBehavior)LuaInterface.ToLua.CheckObject<Soldevio.Core.PelviLioSortBehavior>(L, 1);
			obj.Awake();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch(System.Exception e)
		{
			// The value from toluaL_exception is returned in place of a result count, so the
			// failure surfaces in Lua as an error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnEnable(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioSortBehavior obj = (Soldevio.Core.PelviLioSortBehavior)LuaInterface.ToLua.CheckObject<Soldevio.Core.PelviLioSortBehavior>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDisable(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioSortBehavior obj = (Soldevio.Core.PelviLioSortBehavior)LuaInterface.ToLua.CheckObject<Soldevio.Core.PelviLioSortBehavior>(L, 1);
			obj.OnDisable();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LateUpdate(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioSortBehavior obj = (Soldevio.Core.PelviLioSortBehavior)LuaInterface.ToLua.CheckObject<Soldevio.Core.PelviLioSortBehavior>(L, 1);
			obj.LateUpdate();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Adjust(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioSortBehavior obj = (Soldevio.Core.PelviLioSortBehavior)LuaInterface.ToLua.CheckObject<Soldevio.Core.PelviLioSortBehavior>(L, 1);
			obj.Adjust();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Get(System.IntPtr L)
	{
		try
		{
			// Get is static, so there is no object argument: both stack slots must hold
			// GameObjects, and it is called with a dot rather than a colon.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			Soldevio.Core.PelviLioSortBehavior o = Soldevio.Core.PelviLioSortBehavior.Get(arg0, arg1);
			LuaInterface.ToLua.Push(L, o);
			// One result is returned: the component pushed just above.
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check here; a value that is not a UnityEngine.Object fails at
			// the cast and is caught below.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's == operator, so a destroyed object compares
			// equal to null, not only to the same reference.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_widget(System.IntPtr L)
	{
		// The object is declared outside the try so the catch block can pass whatever was read
		// from slot 1 to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The cast is the only type check on slot 1; a value of another type throws here and
			// is reported through the catch block.
			Soldevio.Core.PelviLioSortBehavior obj = (Soldevio.Core.PelviLioSortBehavior)o;
			UIWidget ret = obj.widget;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index widget on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_addNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioSortBehavior obj = (Soldevio.Core.PelviLioSortBehavior)o;
			int ret = obj.addNum;
			// The int is pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index addNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isAlwayUpdate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioSortBehavior obj = (Soldevio.Core.PelviLioSortBehavior)o;
			bool ret = obj.isAlwayUpdate;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isAlwayUpdate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_panel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioSortBehavior obj = (Soldevio.Core.PelviLioSortBehavior)o;
			UIPanel ret = obj.panel;
			// This getter pushes with PushSealed, whereas the widget getter uses Push.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index panel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_widget(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioSortBehavior obj = (Soldevio.Core.PelviLioSortBehavior)o;
			// Setters read the object from slot 1 and the new value from slot 2, the order Lua
			// supplies them in an assignment such as obj.widget = w; CheckObject rejects a slot-2
			// value of the wrong type.
			UIWidget arg0 = (UIWidget)LuaInterface.ToLua.CheckObject<UIWidget>(L, 2);
			obj.widget = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index widget on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_addNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioSortBehavior obj = (Soldevio.Core.PelviLioSortBehavior)o;
			// luaL_checknumber yields a double, and the cast truncates toward zero, so 2.9 is
			// stored as 2 and -1.5 as -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.addNum = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index addNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isAlwayUpdate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioSortBehavior obj = (Soldevio.Core.PelviLioSortBehavior)o;
			// The value goes through luaL_checkboolean, which checks slot 2 before it is assigned.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isAlwayUpdate = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isAlwayUpdate on a nil value");
		}
	}
}
