/*
 * Exposes UIPopupList to Lua by wrapping its methods and properties as static functions and
 * registering them with a LuaState under the class's name. Each callback receives the Lua stack
 * and reads its arguments from fixed slots, with slot 1 holding the popup for instance members. It
 * then forwards the call to the popup, to a UIPopupList static, or to NxUICommonTools, and returns
 * how many results it pushed. Register must run before Lua can reach any of this. It opens a class
 * entry based on UIWidgetContainer, binds the methods and metamethods, pairs each property getter
 * with a setter or with null, and closes the entry. Every callback catches all exceptions and
 * turns them into Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no state of its own; all data lives in UIPopupList instances and statics reached through
/// the Lua stack, so the callbacks can run in any order.
/// </summary>
public class UIPopupListWrap
{
	/// <summary>
	/// The attribute marks the method as callable from native Lua code, which ahead-of-time
	/// compiled builds require for any static method handed over as a LuaCSFunction; every callback
	/// in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Set(IntPtr L)
	{
		// Any managed exception is caught and passed to toluaL_exception, whose return value
		// becomes this callback's result, so failures surface as Lua errors instead of passing
		// through the native call frame.
		try
		{
			// lua_gettop counts the arguments with self included and picks the overload: 2 means
			// popup:Set(text) and 3 means popup:Set(text, notify).
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UIPopupList uIPopupList = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 1);
				string text = ToLua.CheckString(L, 2);
				// The short form passes true for notify, so popup:Set("A") behaves like
				// popup:Set("A", true).
				uIPopupList.Set(text, true);
				return 0;
			}
			if (num == 3)
			{
				UIPopupList uIPopupList2 = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 1);
				string text2 = ToLua.CheckString(L, 2);
				// luaL_checkboolean reads notify from slot 3, and a non-boolean there raises an
				// error that the catch below returns to Lua.
				bool notify = LuaDLL.luaL_checkboolean(L, 3);
				uIPopupList2.Set(text2, notify);
				return 0;
			}
			// Any other count ends here with a Lua error naming the method. For example,
			// popup:Set() has only self, and popup:Set("A", true, 1) has four arguments.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UIPopupList.Set");
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		try
		{
			// Clear accepts only self; CheckArgsCount rejects a call such as popup:Clear(x) before
			// the popup is touched.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<UIPopupList> verifies that slot 1 holds a UIPopupList, so a wrong type
			// fails inside the check rather than at the cast, and is reported through the catch.
			UIPopupList uIPopupList = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 1);
			uIPopupList.Clear();
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddItem(IntPtr L)
	{
		try
		{
			// AddItem has four forms. Argument count selects them, and for three arguments so does
			// the type in slot 3: (text), (text, callback), (text, data) and (text, data,
			// callback).
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UIPopupList uIPopupList = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 1);
				string text = ToLua.CheckString(L, 2);
				uIPopupList.AddItem(text);
				return 0;
			}
			// The Action test runs before the object test in the next branch, so a delegate in
			// slot 3 reaches the callback overload rather than being taken as item data by the
			// broader check.
			if (num == 3 && TypeChecker.CheckTypes<Action>(L, 3))
			{
				UIPopupList uIPopupList2 = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 1);
				string text2 = ToLua.CheckString(L, 2);
				// ToObject is used without a further check because CheckTypes<Action> has already
				// confirmed what slot 3 holds.
				Action callback = (Action)ToLua.ToObject(L, 3);
				uIPopupList2.AddItem(text2, callback);
				return 0;
			}
			if (num == 3 && TypeChecker.CheckTypes<object>(L, 3))
			{
				UIPopupList uIPopupList3 = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 1);
				string text3 = ToLua.CheckString(L, 2);
				// ToVarObject accepts any Lua value as the item's data, and the callback argument
				// is passed as null explicitly.
				object item = ToLua.ToVarObject(L, 3);
				uIPopupList3.AddItem(text3, item, null);
				return 0;
			}
			if (num == 4)
			{
				UIPopupList uIPopupList4 = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 1);
				string text4 = ToLua.CheckString(L, 2);
				// In the four-argument form slot 3 becomes data with no type test, while
				// CheckDelegate requires slot 4 to convert to an Action and fails otherwise.
				object item2 = ToLua.ToVarObject(L, 3);
				Action callback2 = (Action)(object)ToLua.CheckDelegate<Action>(L, 4);
				uIPopupList4.AddItem(text4, item2, callback2);
				return 0;
			}
			// This is reached with one argument, with more than four, or with three arguments
			// where slot 3 passes neither type test.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UIPopupList.AddItem");
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveItem(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: self and the display text of the item to remove.
			ToLua.CheckArgsCount(L, 2);
			UIPopupList uIPopupList = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 1);
			string item = ToLua.CheckString(L, 2);
			uIPopupList.RemoveItem(item);
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveItemByData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIPopupList uIPopupList = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 1);
			// The key is read with ToVarObject, so any Lua value can be passed; comparing it
			// against stored item data happens inside UIPopupList.RemoveItemByData.
			object data = ToLua.ToVarObject(L, 2);
			uIPopupList.RemoveItemByData(data);
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			// Exposes the popup's Start so scripts can invoke it directly; only self is accepted.
			ToLua.CheckArgsCount(L, 1);
			UIPopupList uIPopupList = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 1);
			uIPopupList.Start();
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Close(IntPtr L)
	{
		try
		{
			// Close is called on the type rather than an instance, so no self is expected and any
			// argument makes CheckArgsCount fail; Lua calls it as UIPopupList.Close().
			ToLua.CheckArgsCount(L, 0);
			UIPopupList.Close();
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseSelf(IntPtr L)
	{
		try
		{
			// Unlike Close, this acts on the single popup in slot 1.
			ToLua.CheckArgsCount(L, 1);
			UIPopupList uIPopupList = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 1);
			uIPopupList.CloseSelf();
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIPopupList uIPopupList = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 1);
			// Show takes no arguments beyond self and returns nothing to Lua.
			uIPopupList.Show();
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Hide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIPopupList uIPopupList = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 1);
			// Hide, SetDefault and RemoveAllItems are registered like instance methods, but each
			// forwards the popup to a static helper in NxUICommonTools rather than to UIPopupList,
			// so popup:Hide() in Lua runs that helper.
			NxUICommonTools.Hide(uIPopupList);
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDefault(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIPopupList uIPopupList = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 1);
			string text = ToLua.CheckString(L, 2);
			// The call needs exactly self and the text from slot 2, and both go to
			// NxUICommonTools.SetDefault.
			NxUICommonTools.SetDefault(uIPopupList, text);
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAllItems(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIPopupList uIPopupList = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 1);
			// Only self is accepted; the removal itself is carried out by
			// NxUICommonTools.RemoveAllItems.
			NxUICommonTools.RemoveAllItems(uIPopupList);
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Backs Lua's __eq. Both operands are read with ToObject rather than CheckObject, so a
			// nil operand becomes null instead of an error.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, under which a destroyed object compares
			// equal to null, not plain reference equality.
			bool flag = lhs == x;
			// One boolean is pushed, so the callback returns 1.
			LuaDLL.lua_pushboolean(L, flag);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_current(IntPtr L)
	{
		try
		{
			// current is static, so no instance is read from the stack and whatever arguments Lua
			// supplies are ignored.
			ToLua.Push(L, UIPopupList.current);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_atlas(IntPtr L)
	{
		// obj is declared before the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception, along with a message naming the field. The instance getters and
		// setters below follow the same pattern.
		object obj = null;
		try
		{
			// ToObject does not check the type. The cast on the next line throws if slot 1 holds
			// something else, and if slot 1 is nil, reading atlas throws NullReferenceException.
			// Both are caught below.
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			UIAtlas o = uIPopupList.atlas;
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index atlas on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bitmapFont(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			UIFont o = uIPopupList.bitmapFont;
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index bitmapFont on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_trueTypeFont(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			Font o = uIPopupList.trueTypeFont;
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index trueTypeFont on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fontSize(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// Integer properties are pushed with lua_pushinteger; the bool and string properties
			// use lua_pushboolean and lua_pushstring instead.
			int fontSize = uIPopupList.fontSize;
			LuaDLL.lua_pushinteger(L, fontSize);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index fontSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fontStyle(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			FontStyle fontStyle = uIPopupList.fontStyle;
			// Enum properties such as FontStyle are pushed through ToLua.Push, and their setters
			// read them back with CheckObject and an unboxing cast.
			ToLua.Push(L, fontStyle);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index fontStyle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_backgroundSprite(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// The sprite is exposed to Lua by name as a string; the 2D variants further down hand
			// over Sprite objects instead.
			string backgroundSprite = uIPopupList.backgroundSprite;
			LuaDLL.lua_pushstring(L, backgroundSprite);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index backgroundSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_highlightSprite(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			string highlightSprite = uIPopupList.highlightSprite;
			LuaDLL.lua_pushstring(L, highlightSprite);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index highlightSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_background2DSprite(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			Sprite o = uIPopupList.background2DSprite;
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index background2DSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_highlight2DSprite(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			Sprite o = uIPopupList.highlight2DSprite;
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index highlight2DSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_position(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// Position is an enum nested in UIPopupList and, like the other enums here, goes
			// through the general Push overload.
			UIPopupList.Position position = uIPopupList.position;
			ToLua.Push(L, position);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index position on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selection(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			UIPopupList.Selection selection = uIPopupList.selection;
			ToLua.Push(L, selection);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index selection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_alignment(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			NGUIText.Alignment alignment = uIPopupList.alignment;
			ToLua.Push(L, alignment);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index alignment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_items(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// The popup's items list is pushed as one object; itemData and itemCallbacks below are
			// pushed the same way, each as its own list.
			System.Collections.Generic.List<string> o = uIPopupList.items;
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index items on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_itemData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			System.Collections.Generic.List<object> o = uIPopupList.itemData;
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index itemData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_itemCallbacks(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			System.Collections.Generic.List<Action> o = uIPopupList.itemCallbacks;
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index itemCallbacks on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_padding(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// Vector2 has its own Push overload, as do Color and Vector3 for the color and
			// startingPosition getters.
			UnityEngine.Vector2 padding = uIPopupList.padding;
			ToLua.Push(L, padding);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index padding on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_textColor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			Color textColor = uIPopupList.textColor;
			ToLua.Push(L, textColor);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index textColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_backgroundColor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			Color backgroundColor = uIPopupList.backgroundColor;
			ToLua.Push(L, backgroundColor);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index backgroundColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_highlightColor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			Color highlightColor = uIPopupList.highlightColor;
			ToLua.Push(L, highlightColor);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index highlightColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAnimated(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			bool isAnimated = uIPopupList.isAnimated;
			LuaDLL.lua_pushboolean(L, isAnimated);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index isAnimated on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isLocalized(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			bool isLocalized = uIPopupList.isLocalized;
			LuaDLL.lua_pushboolean(L, isLocalized);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index isLocalized on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_textModifier(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			UILabel.Modifier textModifier = uIPopupList.textModifier;
			ToLua.Push(L, textModifier);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index textModifier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_separatePanel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			bool separatePanel = uIPopupList.separatePanel;
			LuaDLL.lua_pushboolean(L, separatePanel);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index separatePanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_overlap(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			int overlap = uIPopupList.overlap;
			LuaDLL.lua_pushinteger(L, overlap);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index overlap on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_openOn(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			UIPopupList.OpenOn openOn = uIPopupList.openOn;
			ToLua.Push(L, openOn);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index openOn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onChange(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// onChange is pushed as the List<EventDelegate> itself, so Lua receives the list
			// rather than a single delegate.
			System.Collections.Generic.List<EventDelegate> o = uIPopupList.onChange;
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index onChange on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_keepValue(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			bool keepValue = uIPopupList.keepValue;
			LuaDLL.lua_pushboolean(L, keepValue);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index keepValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_startingPosition(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			UnityEngine.Vector3 startingPosition = uIPopupList.startingPosition;
			ToLua.Push(L, startingPosition);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index startingPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_source(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// The GameObject is pushed with PushSealed, in the same way as the other concretely
			// typed UnityEngine objects in this file.
			GameObject o = uIPopupList.source;
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index source on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ambigiousFont(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// Declared as UnityEngine.Object, this value is pushed with the general Push overload
			// rather than PushSealed.
			UnityEngine.Object ambigiousFont = uIPopupList.ambigiousFont;
			ToLua.Push(L, ambigiousFont);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index ambigiousFont on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isOpen(IntPtr L)
	{
		try
		{
			// isOpen is read from the type, so no popup instance is involved; Register gives it no
			// setter.
			LuaDLL.lua_pushboolean(L, UIPopupList.isOpen);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_value(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			string value = uIPopupList.value;
			// The current value string is pushed as is; assigning it goes through set_value
			// further down.
			LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index value on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_data(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// data is pushed through the general object overload of Push; Register pairs it with
			// no setter, so Lua can read it but not assign it.
			object data = uIPopupList.data;
			ToLua.Push(L, data);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index data on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_callback(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// The Action is pushed as a delegate; like data, it is read-only from Lua because
			// Register passes null for its setter.
			Action callback = uIPopupList.callback;
			ToLua.Push(L, callback);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index callback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isColliderEnabled(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// Read-only from Lua as well; this is the last of the four fields that Register gives
			// a null setter.
			bool isColliderEnabled = uIPopupList.isColliderEnabled;
			LuaDLL.lua_pushboolean(L, isColliderEnabled);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index isColliderEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_current(IntPtr L)
	{
		try
		{
			// For this static property the new value sits in slot 2 and slot 1 is not read.
			// CheckObject<UIPopupList> rejects anything that is not a UIPopupList.
			UIPopupList current = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 2);
			UIPopupList.current = current;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_atlas(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// CheckObject with typeof(UIAtlas) validates slot 2 before the assignment, so a wrong
			// type raises an error and atlas is left unchanged because the next line never runs.
			UIAtlas atlas = (UIAtlas)ToLua.CheckObject(L, 2, typeof(UIAtlas));
			uIPopupList.atlas = atlas;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index atlas on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bitmapFont(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// Same validation as set_atlas, with UIFont as the required type for slot 2.
			UIFont bitmapFont = (UIFont)ToLua.CheckObject(L, 2, typeof(UIFont));
			uIPopupList.bitmapFont = bitmapFont;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index bitmapFont on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_trueTypeFont(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			Font trueTypeFont = (Font)ToLua.CheckObject(L, 2, typeof(Font));
			uIPopupList.trueTypeFont = trueTypeFont;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index trueTypeFont on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fontSize(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// luaL_checknumber returns a double, and the cast truncates it toward zero: 12.7
			// becomes 12 and -2.9 becomes -2.
			int fontSize = (int)LuaDLL.luaL_checknumber(L, 2);
			uIPopupList.fontSize = fontSize;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index fontSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fontStyle(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// CheckObject returns the enum boxed as object, and the cast unboxes it into a
			// FontStyle.
			FontStyle fontStyle = (FontStyle)ToLua.CheckObject(L, 2, typeof(FontStyle));
			uIPopupList.fontStyle = fontStyle;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index fontStyle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_backgroundSprite(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// CheckString requires a string in slot 2, and the sprite is assigned by that name.
			string backgroundSprite = ToLua.CheckString(L, 2);
			uIPopupList.backgroundSprite = backgroundSprite;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index backgroundSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_highlightSprite(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			string highlightSprite = ToLua.CheckString(L, 2);
			uIPopupList.highlightSprite = highlightSprite;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index highlightSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_background2DSprite(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// Here the property takes a Sprite object, checked against typeof(Sprite), instead of
			// a sprite name string.
			Sprite background2DSprite = (Sprite)ToLua.CheckObject(L, 2, typeof(Sprite));
			uIPopupList.background2DSprite = background2DSprite;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index background2DSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_highlight2DSprite(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			Sprite highlight2DSprite = (Sprite)ToLua.CheckObject(L, 2, typeof(Sprite));
			uIPopupList.highlight2DSprite = highlight2DSprite;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index highlight2DSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_position(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// The nested Position enum is checked against its own type, so a value of another enum
			// type in slot 2 is rejected.
			UIPopupList.Position position = (UIPopupList.Position)ToLua.CheckObject(L, 2, typeof(UIPopupList.Position));
			uIPopupList.position = position;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index position on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selection(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// Selection is another nested enum of UIPopupList, read and unboxed the same way as
			// Position.
			UIPopupList.Selection selection = (UIPopupList.Selection)ToLua.CheckObject(L, 2, typeof(UIPopupList.Selection));
			uIPopupList.selection = selection;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index selection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_alignment(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// The NGUIText.Alignment enum is read the same way as the popup's own nested enums.
			NGUIText.Alignment alignment = (NGUIText.Alignment)ToLua.CheckObject(L, 2, typeof(NGUIText.Alignment));
			uIPopupList.alignment = alignment;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index alignment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_items(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// This replaces the popup's whole items list with the List<string> from slot 2 instead
			// of editing it in place. It does not touch itemData or itemCallbacks.
			System.Collections.Generic.List<string> items = (System.Collections.Generic.List<string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string>));
			uIPopupList.items = items;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index items on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_itemData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// The data list is replaced independently of items; per-item additions go through
			// AddItem instead.
			System.Collections.Generic.List<object> itemData = (System.Collections.Generic.List<object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<object>));
			uIPopupList.itemData = itemData;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index itemData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_itemCallbacks(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// The callbacks list must already be a List<Action> on the Lua side, since CheckObject
			// checks the exact list type.
			System.Collections.Generic.List<Action> itemCallbacks = (System.Collections.Generic.List<Action>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Action>));
			uIPopupList.itemCallbacks = itemCallbacks;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index itemCallbacks on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_padding(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// ToVector2 converts the Lua value in slot 2 into a Vector2; unlike the object
			// setters, this method makes no CheckObject call first.
			UnityEngine.Vector2 padding = ToLua.ToVector2(L, 2);
			uIPopupList.padding = padding;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index padding on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_textColor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// ToColor converts slot 2 into a Color; the background and highlight color setters
			// below do the same.
			Color textColor = ToLua.ToColor(L, 2);
			uIPopupList.textColor = textColor;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index textColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_backgroundColor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			Color backgroundColor = ToLua.ToColor(L, 2);
			uIPopupList.backgroundColor = backgroundColor;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index backgroundColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_highlightColor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			Color highlightColor = ToLua.ToColor(L, 2);
			uIPopupList.highlightColor = highlightColor;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index highlightColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isAnimated(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// luaL_checkboolean requires a Lua boolean in slot 2; other values raise an error
			// before isAnimated changes.
			bool isAnimated = LuaDLL.luaL_checkboolean(L, 2);
			uIPopupList.isAnimated = isAnimated;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index isAnimated on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isLocalized(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			bool isLocalized = LuaDLL.luaL_checkboolean(L, 2);
			uIPopupList.isLocalized = isLocalized;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index isLocalized on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_textModifier(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// The Modifier enum belongs to UILabel, not UIPopupList, and is checked against that
			// type.
			UILabel.Modifier textModifier = (UILabel.Modifier)ToLua.CheckObject(L, 2, typeof(UILabel.Modifier));
			uIPopupList.textModifier = textModifier;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index textModifier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_separatePanel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// The boolean from slot 2 is assigned directly; what the popup does with separatePanel
			// is handled inside UIPopupList.
			bool separatePanel = LuaDLL.luaL_checkboolean(L, 2);
			uIPopupList.separatePanel = separatePanel;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index separatePanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_overlap(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// As with fontSize, the number is truncated, so 3.9 assigns 3 and -0.5 assigns 0.
			int overlap = (int)LuaDLL.luaL_checknumber(L, 2);
			uIPopupList.overlap = overlap;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index overlap on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_openOn(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// OpenOn is a nested enum of UIPopupList, checked and unboxed like Position and
			// Selection.
			UIPopupList.OpenOn openOn = (UIPopupList.OpenOn)ToLua.CheckObject(L, 2, typeof(UIPopupList.OpenOn));
			uIPopupList.openOn = openOn;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index openOn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onChange(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// This replaces the whole List<EventDelegate> rather than adding one delegate to the
			// existing list.
			System.Collections.Generic.List<EventDelegate> onChange = (System.Collections.Generic.List<EventDelegate>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<EventDelegate>));
			uIPopupList.onChange = onChange;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index onChange on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_keepValue(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// Requires a Lua boolean, in the same way as the other boolean setters.
			bool keepValue = LuaDLL.luaL_checkboolean(L, 2);
			uIPopupList.keepValue = keepValue;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index keepValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_startingPosition(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// ToVector3 converts slot 2 into the Vector3 assigned to startingPosition.
			UnityEngine.Vector3 startingPosition = ToLua.ToVector3(L, 2);
			uIPopupList.startingPosition = startingPosition;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index startingPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_source(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// CheckObject with typeof(GameObject) rejects components and other objects in slot 2.
			GameObject source = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			uIPopupList.source = source;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index source on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ambigiousFont(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// The generic CheckObject<UnityEngine.Object> accepts any UnityEngine.Object in slot
			// 2, since that is the property's declared type.
			UnityEngine.Object ambigiousFont = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 2);
			uIPopupList.ambigiousFont = ambigiousFont;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index ambigiousFont on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_value(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIPopupList uIPopupList = (UIPopupList)obj;
			// Unlike Set, which passes an explicit notify flag, this assigns value directly, and
			// any change handling is left to the property's setter in UIPopupList.
			string value = ToLua.CheckString(L, 2);
			uIPopupList.value = value;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index value on a nil value");
		}
	}

	/// <summary>
	/// Registers all the callbacks above with the given LuaState; Lua code cannot reach any of them
	/// until this has run.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginClass opens the class entry with UIWidgetContainer as its base, and EndClass closes
		// it; every RegFunction and RegVar call must fall between the two.
		L.BeginClass(typeof(UIPopupList), typeof(UIWidgetContainer));
		L.RegFunction("Set", Set);
		L.RegFunction("Clear", Clear);
		L.RegFunction("AddItem", AddItem);
		L.RegFunction("RemoveItem", RemoveItem);
		L.RegFunction("RemoveItemByData", RemoveItemByData);
		L.RegFunction("Start", Start);
		L.RegFunction("Close", Close);
		L.RegFunction("CloseSelf", CloseSelf);
		L.RegFunction("Show", Show);
		L.RegFunction("Hide", Hide);
		L.RegFunction("SetDefault", SetDefault);
		L.RegFunction("RemoveAllItems", RemoveAllItems);
		// __eq and __tostring are metamethods. op_Equality handles == between popups in Lua, and
		// ToLua.op_ToString is a shared converter rather than one defined here.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar binds a Lua field name to a getter and a setter. current and isOpen are
		// statics of UIPopupList, and the rest act on the instance in slot 1.
		L.RegVar("current", get_current, set_current);
		L.RegVar("atlas", get_atlas, set_atlas);
		L.RegVar("bitmapFont", get_bitmapFont, set_bitmapFont);
		L.RegVar("trueTypeFont", get_trueTypeFont, set_trueTypeFont);
		L.RegVar("fontSize", get_fontSize, set_fontSize);
		L.RegVar("fontStyle", get_fontStyle, set_fontStyle);
		L.RegVar("backgroundSprite", get_backgroundSprite, set_backgroundSprite);
		L.RegVar("highlightSprite", get_highlightSprite, set_highlightSprite);
		L.RegVar("background2DSprite", get_background2DSprite, set_background2DSprite);
		L.RegVar("highlight2DSprite", get_highlight2DSprite, set_highlight2DSprite);
		L.RegVar("position", get_position, set_position);
		L.RegVar("selection", get_selection, set_selection);
		L.RegVar("alignment", get_alignment, set_alignment);
		L.RegVar("items", get_items, set_items);
		L.RegVar("itemData", get_itemData, set_itemData);
		L.RegVar("itemCallbacks", get_itemCallbacks, set_itemCallbacks);
		L.RegVar("padding", get_padding, set_padding);
		L.RegVar("textColor", get_textColor, set_textColor);
		L.RegVar("backgroundColor", get_backgroundColor, set_backgroundColor);
		L.RegVar("highlightColor", get_highlightColor, set_highlightColor);
		L.RegVar("isAnimated", get_isAnimated, set_isAnimated);
		L.RegVar("isLocalized", get_isLocalized, set_isLocalized);
		L.RegVar("textModifier", get_textModifier, set_textModifier);
		L.RegVar("separatePanel", get_separatePanel, set_separatePanel);
		L.RegVar("overlap", get_overlap, set_overlap);
		L.RegVar("openOn", get_openOn, set_openOn);
		L.RegVar("onChange", get_onChange, set_onChange);
		L.RegVar("keepValue", get_keepValue, set_keepValue);
		L.RegVar("startingPosition", get_startingPosition, set_startingPosition);
		L.RegVar("source", get_source, set_source);
		L.RegVar("ambigiousFont", get_ambigiousFont, set_ambigiousFont);
		// A null setter makes the field read-only from Lua: isOpen, data, callback and
		// isColliderEnabled get none.
		L.RegVar("isOpen", get_isOpen, null);
		L.RegVar("value", get_value, set_value);
		L.RegVar("data", get_data, null);
		L.RegVar("callback", get_callback, null);
		L.RegVar("isColliderEnabled", get_isColliderEnabled, null);
		// EndClass completes the entry opened by BeginClass; registrations placed after it would
		// not belong to UIPopupList.
		L.EndClass();
	}
}
