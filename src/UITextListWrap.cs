/*
 * Exposes a scrolling text list widget to Lua by registering static callbacks that tolua invokes
 * with a raw Lua state pointer. Register must run on a LuaState before scripts use the class. It
 * opens a class table with MonoBehaviour as its base, binds the methods and metamethods, pairs
 * each property name with a getter and an optional setter, then closes the table. Each callback
 * reads the widget from stack slot 1 and any argument from slot 2, calls into the widget, pushes
 * any result and returns how many values it pushed. Exceptions are caught in every callback and
 * turned into Lua errors, so none propagate out of the callback.
 */
using System;
using LuaInterface;

public class UITextListWrap
{
	public static void Register(LuaState L)
	{
		// All registrations sit between BeginClass and EndClass so they land on this one class
		// table.
		L.BeginClass(typeof(UITextList), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Clear", Clear);
		L.RegFunction("OnScroll", OnScroll);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("Add", Add);
		// Lua's == on two wrapped instances routes through op_Equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("textLabel", get_textLabel, set_textLabel);
		L.RegVar("scrollBar", get_scrollBar, set_scrollBar);
		L.RegVar("style", get_style, set_style);
		L.RegVar("paragraphHistory", get_paragraphHistory, set_paragraphHistory);
		// A null setter makes paragraphCount and isValid read-only from Lua.
		L.RegVar("paragraphCount", get_paragraphCount, null);
		L.RegVar("isValid", get_isValid, null);
		L.RegVar("scrollValue", get_scrollValue, set_scrollValue);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		try
		{
			// The only argument is the instance itself, as passed by colon-call syntax; any other
			// count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			UITextList uITextList = (UITextList)ToLua.CheckObject(L, 1, typeof(UITextList));
			uITextList.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnScroll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UITextList uITextList = (UITextList)ToLua.CheckObject(L, 1, typeof(UITextList));
			// luaL_checknumber yields a double, and the cast narrows it to float.
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			uITextList.OnScroll(num);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UITextList uITextList = (UITextList)ToLua.CheckObject(L, 1, typeof(UITextList));
			// Slot 2 is converted to a Vector2 holding the drag delta.
			UnityEngine.Vector2 delta = ToLua.ToVector2(L, 2);
			uITextList.OnDrag(delta);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UITextList uITextList = (UITextList)ToLua.CheckObject(L, 1, typeof(UITextList));
			// CheckString raises a Lua error when slot 2 is not acceptable as a string.
			string text = ToLua.CheckString(L, 2);
			uITextList.Add(text);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a non-Unity value fails at this cast with an
			// InvalidCastException, which the catch turns into a Lua error.
			UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, so a destroyed object compares equal to
			// null.
			bool b = left == right;
			LuaDLL.lua_pushboolean(L, b);
			// One boolean was pushed, so the result count is 1.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_textLabel(IntPtr L)
	{
		// The object is declared outside the try so the catch can pass it to toluaL_exception
		// along with the nil-index message.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)o;
			UILabel o2 = uITextList.textLabel;
			ToLua.PushSealed(L, o2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollBar(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)o;
			UIProgressBar o2 = uITextList.scrollBar;
			// Casting to UnityEngine.Object selects the Push overload for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)o2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollBar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_style(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)obj;
			UITextList.Style style = uITextList.style;
			// Boxing as Enum selects the Push overload that hands scripts an enum value.
			ToLua.Push(L, (Enum)style);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index style on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_paragraphHistory(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)obj;
			int paragraphHistory = uITextList.paragraphHistory;
			// The history size is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, paragraphHistory);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index paragraphHistory on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_paragraphCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)obj;
			int paragraphCount = uITextList.paragraphCount;
			// paragraphCount is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, paragraphCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index paragraphCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isValid(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)obj;
			bool isValid = uITextList.isValid;
			LuaDLL.lua_pushboolean(L, isValid);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isValid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollValue(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)obj;
			float scrollValue = uITextList.scrollValue;
			LuaDLL.lua_pushnumber(L, scrollValue);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_textLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)obj;
			// CheckObject raises a Lua error unless slot 2 holds a UILabel.
			UILabel textLabel = (UILabel)ToLua.CheckObject(L, 2, typeof(UILabel));
			uITextList.textLabel = textLabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index textLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollBar(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)obj;
			// The generic CheckObject raises a Lua error unless slot 2 holds a UIProgressBar.
			UIProgressBar scrollBar = (UIProgressBar)ToLua.CheckObject<UIProgressBar>(L, 2);
			uITextList.scrollBar = scrollBar;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollBar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_style(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)obj;
			// The Style value must arrive as a wrapped enum of this exact type. A plain number in
			// slot 2 fails the check.
			UITextList.Style style = (UITextList.Style)ToLua.CheckObject(L, 2, typeof(UITextList.Style));
			uITextList.style = style;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index style on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_paragraphHistory(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)obj;
			// The int cast truncates toward zero, so 2.9 becomes 2 and -1.5 becomes -1.
			int paragraphHistory = (int)LuaDLL.luaL_checknumber(L, 2);
			uITextList.paragraphHistory = paragraphHistory;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index paragraphHistory on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollValue(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)obj;
			// The double from Lua is narrowed to float before the widget's scrollValue is set.
			float scrollValue = (float)LuaDLL.luaL_checknumber(L, 2);
			uITextList.scrollValue = scrollValue;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollValue on a nil value");
		}
	}
}
