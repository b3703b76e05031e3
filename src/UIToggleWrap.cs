/*
 * Exposes NGUI's UIToggle to Lua through the tolua runtime: Register declares the class, with
 * UIWidgetContainer as its base, and binds each Lua-visible name to one static callback below.
 * Every callback follows the same pattern. It reads arguments from the Lua stack by index, calls
 * or reads the matching UIToggle member, pushes any result, and returns how many values it left
 * for Lua. Any exception is caught and handed to toluaL_exception, so a C# failure surfaces as a
 * Lua error and never crosses the native callback boundary. Static members (list, current,
 * GetActiveToggle) need no instance, while instance accessors take the toggle from stack slot 1.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIToggleWrap {
	/// <summary>
	/// Must run while the LuaState is open for class registration, because BeginClass and EndClass
	/// bracket every RegFunction and RegVar call. RegVar pairs a getter with a setter. Passing null
	/// as the setter, as for isColliderEnabled, leaves that field readable but not assignable from
	/// Lua. The "__eq" and "__tostring" entries are Lua metamethods, so == and tostring on toggle
	/// userdata route through these callbacks.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UIToggle), typeof(UIWidgetContainer), null);
		L.RegFunction("GetActiveToggle", new LuaInterface.LuaCSFunction(UIToggleWrap.GetActiveToggle));
		L.RegFunction("Start", new LuaInterface.LuaCSFunction(UIToggleWrap.Start));
		L.RegFunction("Set", new LuaInterface.LuaCSFunction(UIToggleWrap.Set));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(UIToggleWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("list", new LuaInterface.LuaCSFunction(UIToggleWrap.get_list), new LuaInterface.LuaCSFunction(UIToggleWrap.set_list));
		L.RegVar("current", new LuaInterface.LuaCSFunction(UIToggleWrap.get_current), new LuaInterface.LuaCSFunction(UIToggleWrap.set_current));
		L.RegVar("group", new LuaInterface.LuaCSFunction(UIToggleWrap.get_group), new LuaInterface.LuaCSFunction(UIToggleWrap.set_group));
		L.RegVar("activeSprite", new LuaInterface.LuaCSFunction(UIToggleWrap.get_activeSprite), new LuaInterface.LuaCSFunction(UIToggleWrap.set_activeSprite));
		L.RegVar("invertSpriteState", new LuaInterface.LuaCSFunction(UIToggleWrap.get_invertSpriteState), new LuaInterface.LuaCSFunction(UIToggleWrap.set_invertSpriteState));
		L.RegVar("activeAnimation", new LuaInterface.LuaCSFunction(UIToggleWrap.get_activeAnimation), new LuaInterface.LuaCSFunction(UIToggleWrap.set_activeAnimation));
		L.RegVar("animator", new LuaInterface.LuaCSFunction(UIToggleWrap.get_animator), new LuaInterface.LuaCSFunction(UIToggleWrap.set_animator));
		L.RegVar("tween", new LuaInterface.LuaCSFunction(UIToggleWrap.get_tween), new LuaInterface.LuaCSFunction(UIToggleWrap.set_tween));
		L.RegVar("startsActive", new LuaInterface.LuaCSFunction(UIToggleWrap.get_startsActive), new LuaInterface.LuaCSFunction(UIToggleWrap.set_startsActive));
		L.RegVar("instantTween", new LuaInterface.LuaCSFunction(UIToggleWrap.get_instantTween), new LuaInterface.LuaCSFunction(UIToggleWrap.set_instantTween));
		L.RegVar("optionCanBeNone", new LuaInterface.LuaCSFunction(UIToggleWrap.get_optionCanBeNone), new LuaInterface.LuaCSFunction(UIToggleWrap.set_optionCanBeNone));
		L.RegVar("onChange", new LuaInterface.LuaCSFunction(UIToggleWrap.get_onChange), new LuaInterface.LuaCSFunction(UIToggleWrap.set_onChange));
		L.RegVar("validator", new LuaInterface.LuaCSFunction(UIToggleWrap.get_validator), new LuaInterface.LuaCSFunction(UIToggleWrap.set_validator));
		L.RegVar("value", new LuaInterface.LuaCSFunction(UIToggleWrap.get_value), new LuaInterface.LuaCSFunction(UIToggleWrap.set_value));
		L.RegVar("isColliderEnabled", new LuaInterface.LuaCSFunction(UIToggleWrap.get_isColliderEnabled), null);
		// Registered as a function, not a var, because it builds a UIToggle.Validate delegate from
		// a Lua function rather than reading a field.
		L.RegFunction("Validate", new LuaInterface.LuaCSFunction(UIToggleWrap.UIToggle_Validate));
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetActiveToggle(System.IntPtr L)
	{
		int result;
		try
		{
			// Rejects any call whose stack does not hold exactly one value.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The Lua number arrives as a double and the C# cast truncates toward zero, so 2.9
			// becomes 2 and -1.5 becomes -1 before the lookup.
			int intActiveState = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			UIToggle o = UIToggle.GetActiveToggle(intActiveState);
			LuaInterface.ToLua.PushSealed<UIToggle>(L, o);
			// One value was pushed, so Lua sees one return value.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Start(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject enforces that slot 1 is a UIToggle, so a wrong type fails here, before
			// Start is reached.
			UIToggle uIToggle = (UIToggle)LuaInterface.ToLua.CheckObject(L, 1, typeof(UIToggle));
			uIToggle.Start();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Set(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// With two values, notify defaults to true, so toggle:Set(false) becomes Set(false,
			// true).
			if (num == 2)
			{
				UIToggle uIToggle = (UIToggle)LuaInterface.ToLua.CheckObject(L, 1, typeof(UIToggle));
				bool state = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				uIToggle.Set(state, true);
				result = 0;
			}
			else
			{
				// With three values, the caller's third boolean is passed through as notify.
				if (num == 3)
				{
					UIToggle uIToggle2 = (UIToggle)LuaInterface.ToLua.CheckObject(L, 1, typeof(UIToggle));
					bool state2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
					bool notify = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
					uIToggle2.Set(state2, notify);
					result = 0;
				}
				else
				{
					// Any other count, such as a bare toggle:Set() with one value, raises a Lua
					// error and returns its result directly instead of throwing a C# exception.
					result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UIToggle.Set");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// If either operand is not a UnityEngine.Object, this cast throws
			// InvalidCastException, and the catch below turns it into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, which compares by Unity's rules, not plain
			// reference identity.
			bool b = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_list(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.PushObject(L, UIToggle.list);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_current(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.PushSealed<UIToggle>(L, UIToggle.current);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_group(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// When slot 1 held nil, obj is null and this cast succeeds. The member access on the
			// next line then throws NullReferenceException, which the catch reports with the
			// "attempt to index group" message.
			UIToggle uIToggle = (UIToggle)obj;
			int group = uIToggle.group;
			// group is an int field, so it is pushed as a Lua integer rather than a number.
			LuaInterface.LuaDLL.lua_pushinteger(L, group);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index group on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_activeSprite(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			UIWidget activeSprite = uIToggle.activeSprite;
			LuaInterface.ToLua.Push(L, activeSprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index activeSprite on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_invertSpriteState(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			bool invertSpriteState = uIToggle.invertSpriteState;
			LuaInterface.LuaDLL.lua_pushboolean(L, invertSpriteState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index invertSpriteState on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_activeAnimation(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			Animation activeAnimation = uIToggle.activeAnimation;
			LuaInterface.ToLua.PushSealed<Animation>(L, activeAnimation);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index activeAnimation on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_animator(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			Animator animator = uIToggle.animator;
			LuaInterface.ToLua.PushSealed<Animator>(L, animator);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index animator on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tween(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			UITweener tween = uIToggle.tween;
			LuaInterface.ToLua.Push(L, tween);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index tween on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_startsActive(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			bool startsActive = uIToggle.startsActive;
			LuaInterface.LuaDLL.lua_pushboolean(L, startsActive);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index startsActive on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_instantTween(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			bool instantTween = uIToggle.instantTween;
			LuaInterface.LuaDLL.lua_pushboolean(L, instantTween);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index instantTween on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_optionCanBeNone(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			bool optionCanBeNone = uIToggle.optionCanBeNone;
			LuaInterface.LuaDLL.lua_pushboolean(L, optionCanBeNone);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index optionCanBeNone on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onChange(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			List<EventDelegate> onChange = uIToggle.onChange;
			LuaInterface.ToLua.PushSealed<List<EventDelegate>>(L, onChange);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index onChange on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_validator(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			UIToggle.Validate validator = uIToggle.validator;
			LuaInterface.ToLua.Push(L, validator);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index validator on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_value(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			bool value = uIToggle.value;
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index value on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isColliderEnabled(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			bool isColliderEnabled = uIToggle.isColliderEnabled;
			LuaInterface.LuaDLL.lua_pushboolean(L, isColliderEnabled);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isColliderEnabled on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_list(System.IntPtr L)
	{
		int result;
		try
		{
			// CheckObject<BetterList<UIToggle>> rejects any value that is not that list type
			// before the static field is replaced.
			BetterList<UIToggle> list = (BetterList<UIToggle>)LuaInterface.ToLua.CheckObject<BetterList<UIToggle>>(L, 2);
			UIToggle.list = list;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_current(System.IntPtr L)
	{
		int result;
		try
		{
			UIToggle current = (UIToggle)LuaInterface.ToLua.CheckObject(L, 2, typeof(UIToggle));
			UIToggle.current = current;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_group(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			// As in GetActiveToggle, the number is truncated toward zero, so assigning 3.7 stores
			// group 3.
			int group = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uIToggle.group = group;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index group on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_activeSprite(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			UIWidget activeSprite = (UIWidget)LuaInterface.ToLua.CheckObject<UIWidget>(L, 2);
			uIToggle.activeSprite = activeSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index activeSprite on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_invertSpriteState(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			bool invertSpriteState = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uIToggle.invertSpriteState = invertSpriteState;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index invertSpriteState on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_activeAnimation(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			Animation activeAnimation = (Animation)LuaInterface.ToLua.CheckObject(L, 2, typeof(Animation));
			uIToggle.activeAnimation = activeAnimation;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index activeAnimation on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_animator(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			Animator animator = (Animator)LuaInterface.ToLua.CheckObject(L, 2, typeof(Animator));
			uIToggle.animator = animator;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index animator on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tween(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			UITweener tween = (UITweener)LuaInterface.ToLua.CheckObject<UITweener>(L, 2);
			uIToggle.tween = tween;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index tween on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_startsActive(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			bool startsActive = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uIToggle.startsActive = startsActive;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index startsActive on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_instantTween(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			bool instantTween = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uIToggle.instantTween = instantTween;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index instantTween on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_optionCanBeNone(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			bool optionCanBeNone = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uIToggle.optionCanBeNone = optionCanBeNone;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index optionCanBeNone on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onChange(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			List<EventDelegate> onChange = (List<EventDelegate>)LuaInterface.ToLua.CheckObject(L, 2, typeof(List<EventDelegate>));
			uIToggle.onChange = onChange;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index onChange on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_validator(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			UIToggle.Validate validator = (UIToggle.Validate)LuaInterface.ToLua.CheckDelegate<UIToggle.Validate>(L, 2);
			uIToggle.validator = validator;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index validator on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_value(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle uIToggle = (UIToggle)obj;
			bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uIToggle.value = value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index value on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UIToggle_Validate(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			// With only the function, the delegate calls it with no bound table.
			if (num == 1)
			{
				Delegate d = LuaInterface.DelegateTraits<UIToggle.Validate>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				// With two or more values, slot 2 must be a Lua table, which Create binds to the
				// function as its self. Any values after slot 2 are ignored.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate d2 = LuaInterface.DelegateTraits<UIToggle.Validate>.Create(func, self);
				LuaInterface.ToLua.Push(L, d2);
			}
			// Both branches push exactly one delegate, so the single return count is set once
			// after the if.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
