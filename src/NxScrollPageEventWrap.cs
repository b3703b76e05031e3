/*
 * Binds NxScrollPageEvent to Lua. Register opens the class beneath MonoBehaviour and maps each
 * Lua-visible name to one of the static callbacks below before closing it with EndClass. Each
 * callback reads its arguments from the Lua stack, checks them, calls into the component, pushes
 * any result and returns the number of values pushed. Exceptions are caught and passed to
 * toluaL_exception so they end as Lua errors. The two delegate factories let Lua build the
 * VoidDelegate and BoolDelegate values that set_onClick and set_onPress accept.
 */
using System;
using LuaInterface;

public class NxScrollPageEventWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is passed as the base type, so the class is registered as a subclass of
		// that binding.
		L.BeginClass(typeof(NxScrollPageEvent), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("OnClick", OnClick);
		L.RegFunction("OnPress", OnPress);
		L.RegFunction("Awake", Awake);
		L.RegFunction("Start", Start);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("OnDestroy", OnDestroy);
		L.RegFunction("Get", Get);
		// __eq and __tostring are Lua metamethods, so == between two of these objects in Lua runs
		// op_Equality, and tostring() uses the shared ToLua helper.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a field name with a getter and a setter. Reading obj.onClick in Lua
		// calls get_onClick, and assigning to it calls set_onClick.
		L.RegVar("onClick", get_onClick, set_onClick);
		L.RegVar("onPress", get_onPress, set_onPress);
		L.RegVar("widget", get_widget, set_widget);
		L.RegVar("scrollPage", get_scrollPage, set_scrollPage);
		L.RegVar("intIndex", get_intIndex, set_intIndex);
		L.RegVar("parms", get_parms, set_parms);
		// The delegate types are exposed as functions on the class, so Lua builds them by calling,
		// for example, NxScrollPageEvent.VoidDelegate(fn).
		L.RegFunction("VoidDelegate", NxScrollPageEvent_VoidDelegate);
		L.RegFunction("BoolDelegate", NxScrollPageEvent_BoolDelegate);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native Lua code invokes. The int it
	/// returns is the number of results left on the Lua stack; here that is none.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnClick(IntPtr L)
	{
		try
		{
			// Index 1 is the receiver of a colon call, so a wrong argument count fails here before
			// the component is touched.
			ToLua.CheckArgsCount(L, 1);
			NxScrollPageEvent obj = (NxScrollPageEvent)ToLua.CheckObject<NxScrollPageEvent>(L, 1);
			obj.OnClick();
			return 0;
		}
		catch (Exception e)
		{
			// Turns the exception into a Lua error instead of letting it propagate into the native
			// Lua caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NxScrollPageEvent obj = (NxScrollPageEvent)ToLua.CheckObject<NxScrollPageEvent>(L, 1);
			// Index 2 is checked as a boolean before OnPress runs.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.OnPress(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NxScrollPageEvent obj = (NxScrollPageEvent)ToLua.CheckObject<NxScrollPageEvent>(L, 1);
			// Lua calls this like any other method; nothing in this binding ties the call to
			// Unity's lifecycle timing.
			obj.Awake();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NxScrollPageEvent obj = (NxScrollPageEvent)ToLua.CheckObject<NxScrollPageEvent>(L, 1);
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
			NxScrollPageEvent obj = (NxScrollPageEvent)ToLua.CheckObject<NxScrollPageEvent>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDisable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NxScrollPageEvent obj = (NxScrollPageEvent)ToLua.CheckObject<NxScrollPageEvent>(L, 1);
			obj.OnDisable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NxScrollPageEvent obj = (NxScrollPageEvent)ToLua.CheckObject<NxScrollPageEvent>(L, 1);
			obj.OnDestroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Get is static and has no receiver, so index 1 is the GameObject itself, as in
			// NxScrollPageEvent.Get(go).
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			NxScrollPageEvent o = NxScrollPageEvent.Get(arg0);
			ToLua.Push(L, o);
			return 1;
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
			// ToObject does no type check, so an argument that is not a UnityEngine.Object fails
			// at the cast and is reported through the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == applies here, so a destroyed component compares
			// equal to null instead of being compared by reference alone.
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
	static int get_onClick(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass the receiver read from index 1,
		// possibly null, to toluaL_exception with a message naming the member.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If index 1 holds no object, obj is null, the field read throws, and the catch
			// reports it with the nil-index message.
			NxScrollPageEvent obj = (NxScrollPageEvent)o;
			NxScrollPageEvent.VoidDelegate ret = obj.onClick;
			// Pushes the delegate stored in the field; when no handler has been assigned, that
			// value is null.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onPress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPageEvent obj = (NxScrollPageEvent)o;
			NxScrollPageEvent.BoolDelegate ret = obj.onPress;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_widget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPageEvent obj = (NxScrollPageEvent)o;
			UIWidget ret = obj.widget;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index widget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scrollPage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPageEvent obj = (NxScrollPageEvent)o;
			NxScrollPage ret = obj.scrollPage;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollPage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_intIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPageEvent obj = (NxScrollPageEvent)o;
			int ret = obj.intIndex;
			// intIndex is returned to Lua as an integer, not through the generic Push.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_parms(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPageEvent obj = (NxScrollPageEvent)o;
			object ret = obj.parms;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parms on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPageEvent obj = (NxScrollPageEvent)o;
			// Index 2 must convert to a VoidDelegate, such as one built by the VoidDelegate
			// factory. The assignment replaces any earlier handler rather than adding to it.
			NxScrollPageEvent.VoidDelegate arg0 = (NxScrollPageEvent.VoidDelegate)ToLua.CheckDelegate<NxScrollPageEvent.VoidDelegate>(L, 2);
			obj.onClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onPress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPageEvent obj = (NxScrollPageEvent)o;
			NxScrollPageEvent.BoolDelegate arg0 = (NxScrollPageEvent.BoolDelegate)ToLua.CheckDelegate<NxScrollPageEvent.BoolDelegate>(L, 2);
			obj.onPress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_widget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPageEvent obj = (NxScrollPageEvent)o;
			// The value at index 2 is type-checked as a UIWidget before the field is overwritten.
			UIWidget arg0 = (UIWidget)ToLua.CheckObject(L, 2, typeof(UIWidget));
			obj.widget = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index widget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scrollPage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPageEvent obj = (NxScrollPageEvent)o;
			NxScrollPage arg0 = (NxScrollPage)ToLua.CheckObject(L, 2, typeof(NxScrollPage));
			obj.scrollPage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollPage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_intIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPageEvent obj = (NxScrollPageEvent)o;
			// luaL_checknumber returns a double, and the cast truncates toward zero, so 3.9 stores
			// 3 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.intIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_parms(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPageEvent obj = (NxScrollPageEvent)o;
			// ToVarObject reads index 2 without a type check, so parms can hold any Lua value
			// converted to an object.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.parms = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parms on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NxScrollPageEvent_VoidDelegate(IntPtr L)
	{
		try
		{
			// The argument count chooses the form. One argument gives a delegate over the bare
			// function; two or more make the second argument a table passed along with it.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<NxScrollPageEvent.VoidDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// The second argument must be a table and is handed to Create with the function,
				// as in VoidDelegate(tbl.OnClick, tbl).
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<NxScrollPageEvent.VoidDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Both branches push exactly one delegate, so the result count is 1.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NxScrollPageEvent_BoolDelegate(IntPtr L)
	{
		try
		{
			// Built the same way as the VoidDelegate factory; the BoolDelegate it produces is the
			// type set_onPress accepts.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<NxScrollPageEvent.BoolDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<NxScrollPageEvent.BoolDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			// A missing function at index 1 or a non-table second argument ends here as a Lua
			// error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
