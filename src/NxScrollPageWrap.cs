/*
 * Exposes the NxScrollPage component to Lua: Register declares it as a class and binds each Lua
 * name to one of the static callbacks below. Every callback reads its arguments from the Lua
 * stack, with the component at index 1, forwards them to the matching NxScrollPage member and
 * returns the number of values it pushed. Method callbacks check the exact argument count and
 * validate self and most arguments first, while property accessors cast whatever sits at index 1.
 * Any exception thrown on the C# side is caught and passed to toluaL_exception, and the callback
 * returns that call's result.
 */
using System;
using LuaInterface;

public class NxScrollPageWrap
{
	/// <summary>
	/// Must run before Lua code touches NxScrollPage; every name below is bound to the class table
	/// opened by BeginClass and closed by EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares MonoBehaviour as the base type, so the Lua class is set up as its subclass.
		L.BeginClass(typeof(NxScrollPage), typeof(UnityEngine.MonoBehaviour));
		// Each RegFunction maps a Lua name to a callback with the LuaCSFunction signature named in
		// the MonoPInvokeCallback attributes below.
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("OnDragStart", OnDragStart);
		L.RegFunction("OnDragEnd", OnDragEnd);
		L.RegFunction("AddEvent", AddEvent);
		L.RegFunction("RemoveEvent", RemoveEvent);
		L.RegFunction("RestrictWidgetDepth", RestrictWidgetDepth);
		L.RegFunction("Awake", Awake);
		L.RegFunction("Start", Start);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("OnDestroy", OnDestroy);
		// __eq and __tostring are Lua metamethods: == between two of these objects goes to
		// op_Equality, and tostring() goes to ToLua's shared helper.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter; a null slot leaves that direction unbound, so
		// isDraging, viewWidth and viewHeight have no setter and depth has no getter.
		L.RegVar("movement", get_movement, set_movement);
		L.RegVar("cellParent", get_cellParent, set_cellParent);
		L.RegVar("dragArear", get_dragArear, set_dragArear);
		L.RegVar("panel", get_panel, set_panel);
		L.RegVar("duration", get_duration, set_duration);
		L.RegVar("onPageChange", get_onPageChange, set_onPageChange);
		L.RegVar("isDraging", get_isDraging, null);
		L.RegVar("viewWidth", get_viewWidth, null);
		L.RegVar("viewHeight", get_viewHeight, null);
		L.RegVar("depth", null, set_depth);
		L.RegVar("pageCount", get_pageCount, set_pageCount);
		L.RegVar("intPageIndex", get_intPageIndex, set_intPageIndex);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback of type LuaCSFunction, which AOT
	/// platforms need in order to call it from the Lua runtime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			// The count includes the component itself, so OnDrag needs exactly three stack values:
			// self, a GameObject and a Vector2.
			ToLua.CheckArgsCount(L, 3);
			NxScrollPage obj = (NxScrollPage)ToLua.CheckObject<NxScrollPage>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// The third value is read with ToVector2 rather than a Check call, so it gets no
			// explicit type test, unlike index 2.
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			obj.OnDrag(arg0, arg1);
			// Returning 0 tells Lua that OnDrag pushes no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDragStart(IntPtr L)
	{
		try
		{
			// Two values in all: self plus the GameObject, with no vector.
			ToLua.CheckArgsCount(L, 2);
			NxScrollPage obj = (NxScrollPage)ToLua.CheckObject<NxScrollPage>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.OnDragStart(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDragEnd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NxScrollPage obj = (NxScrollPage)ToLua.CheckObject<NxScrollPage>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.OnDragEnd(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NxScrollPage obj = (NxScrollPage)ToLua.CheckObject<NxScrollPage>(L, 1);
			// CheckObject tests the second value against NxScrollPageEvent before the component
			// sees it.
			NxScrollPageEvent arg0 = (NxScrollPageEvent)ToLua.CheckObject(L, 2, typeof(NxScrollPageEvent));
			obj.AddEvent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Same argument shape as AddEvent: self plus one NxScrollPageEvent.
			NxScrollPage obj = (NxScrollPage)ToLua.CheckObject<NxScrollPage>(L, 1);
			NxScrollPageEvent arg0 = (NxScrollPageEvent)ToLua.CheckObject(L, 2, typeof(NxScrollPageEvent));
			obj.RemoveEvent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RestrictWidgetDepth(IntPtr L)
	{
		try
		{
			// Only self is expected; any extra argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			NxScrollPage obj = (NxScrollPage)ToLua.CheckObject<NxScrollPage>(L, 1);
			obj.RestrictWidgetDepth();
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
			NxScrollPage obj = (NxScrollPage)ToLua.CheckObject<NxScrollPage>(L, 1);
			// Awake, Start, OnEnable, OnDisable and OnDestroy are Unity message methods, so
			// calling them from Lua runs them in addition to the calls Unity itself makes on the
			// component.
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
			NxScrollPage obj = (NxScrollPage)ToLua.CheckObject<NxScrollPage>(L, 1);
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
			NxScrollPage obj = (NxScrollPage)ToLua.CheckObject<NxScrollPage>(L, 1);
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
			NxScrollPage obj = (NxScrollPage)ToLua.CheckObject<NxScrollPage>(L, 1);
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
			NxScrollPage obj = (NxScrollPage)ToLua.CheckObject<NxScrollPage>(L, 1);
			obj.OnDestroy();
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
			// ToObject does no type check and both values are cast to UnityEngine.Object, so any
			// two Unity objects can be compared here; a non-Unity value throws
			// InvalidCastException into the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null, so a destroyed
			// component compared with nil yields true.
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
	static int get_movement(IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception together with
		// a message naming the member.
		object o = null;

		try
		{
			// Index 1 is cast without a type check; if it holds nil, obj is null, reading movement
			// throws, and the catch reports the nil-index message.
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			NxScrollPage.Movement ret = obj.movement;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Every accessor's catch follows this shape and differs only in the member named in
			// the message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index movement on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cellParent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			UnityEngine.GameObject ret = obj.cellParent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellParent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dragArear(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			UnityEngine.GameObject ret = obj.dragArear;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragArear on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_panel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			UIPanel ret = obj.panel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			float ret = obj.duration;
			// Float members go back as plain Lua numbers through lua_pushnumber.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onPageChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			EventDelegate ret = obj.onPageChange;
			// The delegate is pushed with PushObject, and set_onPageChange expects the same
			// EventDelegate type back.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPageChange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isDraging(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			// Lua can read isDraging but has no setter for it.
			bool ret = obj.isDraging;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDraging on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_viewWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			// viewWidth and viewHeight are likewise read-only from Lua.
			float ret = obj.viewWidth;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index viewWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_viewHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			float ret = obj.viewHeight;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index viewHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pageCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			int ret = obj.pageCount;
			// pageCount and intPageIndex come back through lua_pushinteger as whole numbers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pageCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_intPageIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			int ret = obj.intPageIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intPageIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_movement(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			// Lua should pass a Movement value, such as Horizontal, Vertical or the result of
			// IntToEnum from the Movement enum binding.
			NxScrollPage.Movement arg0 = (NxScrollPage.Movement)ToLua.CheckObject(L, 2, typeof(NxScrollPage.Movement));
			obj.movement = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index movement on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cellParent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			// The field is assigned only after CheckObject accepts index 2 as a GameObject.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.cellParent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellParent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dragArear(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			// The same GameObject check as cellParent runs before dragArear is assigned.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.dragArear = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragArear on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_panel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			// Index 2 must pass as a UIPanel before the panel field changes.
			UIPanel arg0 = (UIPanel)ToLua.CheckObject(L, 2, typeof(UIPanel));
			obj.panel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			// luaL_checknumber raises a Lua error when the second value is not a number; otherwise
			// the double is narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.duration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onPageChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			// Replaces the component's onPageChange with the EventDelegate that Lua passes.
			EventDelegate arg0 = (EventDelegate)ToLua.CheckObject(L, 2, typeof(EventDelegate));
			obj.onPageChange = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPageChange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_depth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			// The cast to int truncates toward zero, so 3.9 sets depth to 3 and -1.5 sets it to
			// -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.depth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pageCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			// pageCount is truncated the same way, so 4.7 becomes 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.pageCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pageCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_intPageIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NxScrollPage obj = (NxScrollPage)o;
			// The value is truncated like depth, so 2.6 sets 2; the wrapper passes it on without
			// comparing it with pageCount.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.intPageIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intPageIndex on a nil value");
		}
	}
}
