/*
 * Lets Lua scripts use the TweenBezier component: Register declares the class, and each static
 * callback reads its arguments from the Lua stack by position, pushes any results back, and
 * returns how many values it pushed. Getters and setters take the component as argument 1, and
 * setters take the new value as argument 2 and push nothing. Every callback wraps its work in
 * try/catch and hands any exception to toluaL_exception, so a C# failure surfaces as a Lua error.
 * The property callbacks also pass the target object and an "attempt to index" message with the
 * exception.
 */
using System;
using LuaInterface;

public class TweenBezierWrap
{
	public TweenBezierWrap()
	{
	}

	/// <summary>
	/// BeginClass and EndClass must bracket every registration. UITweener is named as the base
	/// type, so Lua sees TweenBezier as derived from it.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenBezier), typeof(UITweener), (System.Type)null);
		L.RegFunction("Begin", (LuaInterface.LuaCSFunction)TweenBezierWrap.Begin);
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)TweenBezierWrap.op_Equality);
		// __tostring reuses ToLua's shared op_ToString, not a callback from this class.
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)ToLua.op_ToString);
		L.RegVar("from", (LuaInterface.LuaCSFunction)TweenBezierWrap.get_from, (LuaInterface.LuaCSFunction)TweenBezierWrap.set_from);
		L.RegVar("to", (LuaInterface.LuaCSFunction)TweenBezierWrap.get_to, (LuaInterface.LuaCSFunction)TweenBezierWrap.set_to);
		// The Lua key is exactly "midle", matching the component member, so scripts must spell it
		// the same way.
		L.RegVar("midle", (LuaInterface.LuaCSFunction)TweenBezierWrap.get_midle, (LuaInterface.LuaCSFunction)TweenBezierWrap.set_midle);
		L.RegVar("worldSpace", (LuaInterface.LuaCSFunction)TweenBezierWrap.get_worldSpace, (LuaInterface.LuaCSFunction)TweenBezierWrap.set_worldSpace);
		// No setter is passed, so cachedTransform is read-only from Lua.
		L.RegVar("cachedTransform", (LuaInterface.LuaCSFunction)TweenBezierWrap.get_cachedTransform, null);
		L.RegVar("value", (LuaInterface.LuaCSFunction)TweenBezierWrap.get_value, (LuaInterface.LuaCSFunction)TweenBezierWrap.set_value);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Begin(System.IntPtr L)
	{
		int result;
		try
		{
			// The argument count selects the overload. Four arguments (game object, number, two
			// vectors) call the four-parameter Begin, and five add a trailing boolean for the
			// five-parameter Begin.
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				// CheckObject raises a Lua error if argument 1 is not a GameObject, and
				// luaL_checknumber does the same for a non-number.
				UnityEngine.GameObject arg = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg4 = ToLua.ToVector3(L, 4);
				TweenBezier tweenBezier = TweenBezier.Begin(arg, arg2, arg3, arg4);
				// The new component is pushed as userdata, and returning 1 tells Lua that one
				// value was pushed.
				ToLua.PushSealed<TweenBezier>(L, tweenBezier);
                result = 1;
				return result;
			}
			if (num == 5)
			{
				UnityEngine.GameObject arg = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg4 = ToLua.ToVector3(L, 4);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 5);
				TweenBezier tweenBezier = TweenBezier.Begin(arg, arg2, arg3, arg4, arg5);
				ToLua.PushSealed<TweenBezier>(L, tweenBezier);
                result = 1;
				return result;
			}
			// Any count other than 4 or 5, for example a call with 3 arguments, ends here as a Lua
			// error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: TweenBezier.Begin");
		}
        catch (Exception ex)
        {
            return LuaDLL.toluaL_exception(L, ex);
        }
    }

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			// Exactly two operands are required, otherwise a Lua error is raised.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object object1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, not reference equality, so a destroyed
			// component compares equal to a null operand.
			bool b = object1 == object2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
			return result;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_from(System.IntPtr L)
	{
        // obj is declared before the try so the catch can pass it to toluaL_exception.
        object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// If argument 1 is nil, obj is null and the cast still succeeds. The member access on
			// the next line then throws, and the catch turns that into the Lua error.
			TweenBezier tweenBezier = (TweenBezier)obj;
			UnityEngine.Vector3 result2 = tweenBezier.from;
			// Push converts the Vector3 into its Lua vector form, so changing the Lua value does
			// not change the component's point.
			ToLua.Push(L, result2);
			result = 1;
			return result;
		}
		catch (Exception ex)
		{
            return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index from on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_to(System.IntPtr L)
	{
        object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TweenBezier tweenBezier = (TweenBezier)obj;
			UnityEngine.Vector3 result2 = tweenBezier.to;
			ToLua.Push(L, result2);
            result = 1;
			return result;
		}
		catch (Exception ex)
		{
            return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index to on a nil value");
        }
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_midle(System.IntPtr L)
	{
        object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TweenBezier tweenBezier = (TweenBezier)obj;
			UnityEngine.Vector3 result2 = tweenBezier.midle;
			ToLua.Push(L, result2);
            result = 1;
			return result;
		}
		catch (Exception ex)
		{
            return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index midle on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_worldSpace(System.IntPtr L)
	{
        object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TweenBezier tweenBezier = (TweenBezier)obj;
			bool b = tweenBezier.worldSpace;
			// worldSpace is returned to Lua as a plain boolean.
			LuaDLL.lua_pushboolean(L, b);
            result = 1;
			return result;
		}
		catch (Exception ex)
		{
            return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index worldSpace on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cachedTransform(System.IntPtr L)
	{
        object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TweenBezier tweenBezier = (TweenBezier)obj;
			UnityEngine.Transform cachedTransform = tweenBezier.cachedTransform;
			// The Transform is pushed as userdata, so Lua scripts can call its methods through the
			// returned handle.
			ToLua.PushSealed<UnityEngine.Transform>(L, cachedTransform);
            result = 1;
			return result;
		}
		catch (Exception ex)
		{
            return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index cachedTransform on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_value(System.IntPtr L)
	{
        object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TweenBezier tweenBezier = (TweenBezier)obj;
			// value is pushed the same way as from, to and midle.
			UnityEngine.Vector3 result2 = tweenBezier.value;
			ToLua.Push(L, result2);
            result = 1;
			return result;
		}
		catch (Exception ex)
		{
            return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index value on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_from(System.IntPtr L)
	{
        object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TweenBezier tweenBezier = (TweenBezier)obj;
			// Argument 2 is read as a Vector3 and stored directly on the component.
			UnityEngine.Vector3 from = ToLua.ToVector3(L, 2);
			tweenBezier.from = from;
			// Setters return 0 because they push nothing onto the Lua stack.
			result = 0;
			return result;
		}
		catch (Exception ex)
		{
            return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index from on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_to(System.IntPtr L)
	{
        object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TweenBezier tweenBezier = (TweenBezier)obj;
			// Same steps as set_from, storing the vector into to.
			UnityEngine.Vector3 to = ToLua.ToVector3(L, 2);
			tweenBezier.to = to;
			result = 0;
			return result;
		}
		catch (Exception ex)
		{
            return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index to on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_midle(System.IntPtr L)
	{
        object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TweenBezier tweenBezier = (TweenBezier)obj;
			// Same steps as set_from, storing the vector into midle.
			UnityEngine.Vector3 midle = ToLua.ToVector3(L, 2);
			tweenBezier.midle = midle;
			result = 0;
			return result;
		}
		catch (Exception ex)
		{
            return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index midle on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_worldSpace(System.IntPtr L)
	{
        object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TweenBezier tweenBezier = (TweenBezier)obj;
			// luaL_checkboolean raises a Lua error unless argument 2 is a boolean.
			bool worldSpace = LuaDLL.luaL_checkboolean(L, 2);
			tweenBezier.worldSpace = worldSpace;
			result = 0;
			return result;
		}
		catch (Exception ex)
		{
            return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index worldSpace on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_value(System.IntPtr L)
	{
        object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TweenBezier tweenBezier = (TweenBezier)obj;
			// The vector from argument 2 is stored into value, the component's position member.
			UnityEngine.Vector3 value = ToLua.ToVector3(L, 2);
			tweenBezier.value = value;
			result = 0;
			return result;
		}
		catch (Exception ex)
		{
            return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index value on a nil value");
        }
    }	
}
