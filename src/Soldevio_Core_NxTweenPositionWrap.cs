/*
 * Exposes Soldevio.Core.NxTweenPosition to Lua through tolua. Register binds a static Begin, an
 * equality metamethod, tostring and five properties onto a Lua class whose base is NxTweener. Each
 * binding is a static callback that reads its arguments off the Lua stack at L, calls into the C#
 * tween, pushes any result and returns how many values it pushed. Every callback wraps its work in
 * try/catch and turns a C# exception into a Lua error through toluaL_exception. Register must run
 * on a LuaState before Lua code can reach these members.
 */
using System;
using LuaInterface;

public class Soldevio_Core_NxTweenPositionWrap
{
	/// <summary>
	/// Holds no state; every member is static, so no instance is needed to register or call the
	/// bindings.
	/// </summary>
	public Soldevio_Core_NxTweenPositionWrap()
	{
	}

	/// <summary>
	/// Every registration must sit between BeginClass and EndClass, which open and close the class
	/// table for NxTweenPosition; naming NxTweener as the base lets Lua find inherited members
	/// there.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Soldevio.Core.NxTweenPosition), typeof(Soldevio.Core.NxTweener), null);
		L.RegFunction("Begin", (LuaCSFunction)Soldevio_Core_NxTweenPositionWrap.Begin);
		L.RegFunction("__eq", (LuaCSFunction)Soldevio_Core_NxTweenPositionWrap.op_Equality);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.RegVar("from", (LuaCSFunction)Soldevio_Core_NxTweenPositionWrap.get_from, (LuaCSFunction)Soldevio_Core_NxTweenPositionWrap.set_from);
		L.RegVar("to", (LuaCSFunction)Soldevio_Core_NxTweenPositionWrap.get_to, (LuaCSFunction)Soldevio_Core_NxTweenPositionWrap.set_to);
		L.RegVar("worldSpace", (LuaCSFunction)Soldevio_Core_NxTweenPositionWrap.get_worldSpace, (LuaCSFunction)Soldevio_Core_NxTweenPositionWrap.set_worldSpace);
		// A null setter leaves cachedTransform read-only from Lua.
		L.RegVar("cachedTransform", (LuaCSFunction)Soldevio_Core_NxTweenPositionWrap.get_cachedTransform, (LuaCSFunction)null);
		L.RegVar("value", (LuaCSFunction)Soldevio_Core_NxTweenPositionWrap.get_value, (LuaCSFunction)Soldevio_Core_NxTweenPositionWrap.set_value);
		L.EndClass();
	}

	/// <summary>
	/// Picks the overload by how many values are on the Lua stack. Five passes the defaults
	/// tweenStyle -1 and count 0f, six supplies tweenStyle, and seven also supplies count. Any
	/// other count raises a Lua error naming the method. Each valid branch pushes the one tween it
	/// gets back and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Begin(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 5)
			{
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.Vector3 from = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 to = ToLua.ToVector3(L, 3);
				float duration = (float)LuaDLL.luaL_checknumber(L, 4);
				float delay = (float)LuaDLL.luaL_checknumber(L, 5);
				// With only five arguments, the style argument is fixed at -1 and count at 0f.
				Soldevio.Core.NxTweenPosition current = Soldevio.Core.NxTweenPosition.Begin(go, from, to, duration, delay, -1, 0f);
				ToLua.PushSealed(L, current);
				result = 1;
			}
			else if (num == 6)
			{
				UnityEngine.GameObject go2 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.Vector3 from2 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 to2 = ToLua.ToVector3(L, 3);
				float duration2 = (float)LuaDLL.luaL_checknumber(L, 4);
				float delay2 = (float)LuaDLL.luaL_checknumber(L, 5);
				int tweenStyle;
				// The cast truncates toward zero, so a Lua value of 2.7 becomes style 2.
				tweenStyle = (int)LuaDLL.luaL_checknumber(L, 6);
				Soldevio.Core.NxTweenPosition current = Soldevio.Core.NxTweenPosition.Begin(go2, from2, to2, duration2, delay2, tweenStyle, 0f);
				ToLua.PushSealed(L, current);
				result = 1;
			}
			else if (num == 7)
			{
				UnityEngine.GameObject go3 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.Vector3 from3 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 to3 = ToLua.ToVector3(L, 3);
				float duration3 = (float)LuaDLL.luaL_checknumber(L, 4);
				float delay3 = (float)LuaDLL.luaL_checknumber(L, 5);
				int tweenStyle2;
				tweenStyle2 = (int)LuaDLL.luaL_checknumber(L, 6);
				// count is kept as a float and passed through unchanged.
				float count = (float)LuaDLL.luaL_checknumber(L, 7);
				Soldevio.Core.NxTweenPosition current = Soldevio.Core.NxTweenPosition.Begin(go3, from3, to3, duration3, delay3, tweenStyle2, count);
				ToLua.PushSealed(L, current);
				result = 1;
			}
			else
			{
				// Reached for zero to four or eight or more arguments; luaL_throw's return value
				// becomes the callback's result.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.NxTweenPosition.Begin");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}

		return result;
	}

	/// <summary>
	/// Backs Lua's __eq. Both operands are read as UnityEngine.Object, so the comparison uses
	/// Unity's overloaded ==, under which a destroyed object equals null. CheckArgsCount rejects
	/// any call that does not pass exactly two values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object @object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = @object == @object2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}

		return result;
	}

	/// <summary>
	/// Each getter reads the tween from stack slot 1, copies one member onto the stack and returns
	/// 1. obj is declared before the try so the catch can hand it to toluaL_exception together with
	/// a message naming the member; this covers a nil or wrong-typed receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_from(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPosition nxTweenPosition = (Soldevio.Core.NxTweenPosition)obj;
			UnityEngine.Vector3 @from;
			@from = nxTweenPosition.from;
			ToLua.Push(L, @from);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index from on a nil value");
		}

		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_to(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPosition nxTweenPosition = (Soldevio.Core.NxTweenPosition)obj;
			UnityEngine.Vector3 to;
			to = nxTweenPosition.to;
			ToLua.Push(L, to);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index to on a nil value");
		}

		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_worldSpace(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPosition nxTweenPosition = (Soldevio.Core.NxTweenPosition)obj;
			bool worldSpace;
			worldSpace = nxTweenPosition.worldSpace;
			// worldSpace reaches Lua as a plain boolean, not userdata.
			LuaDLL.lua_pushboolean(L, worldSpace);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index worldSpace on a nil value");
		}

		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cachedTransform(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPosition nxTweenPosition = (Soldevio.Core.NxTweenPosition)obj;
			UnityEngine.Transform cachedTransform;
			cachedTransform = nxTweenPosition.cachedTransform;
			// The transform is pushed with PushSealed, the same call Begin uses for the tween.
			ToLua.PushSealed(L, cachedTransform);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cachedTransform on a nil value");
		}

		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_value(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPosition nxTweenPosition = (Soldevio.Core.NxTweenPosition)obj;
			UnityEngine.Vector3 value;
			value = nxTweenPosition.value;
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index value on a nil value");
		}

		return result;
	}

	/// <summary>
	/// Each setter reads the tween from slot 1 and the new value from slot 2, assigns it and
	/// returns 0 because nothing is pushed. Errors are reported the same way as in the getters,
	/// with the same member-naming message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_from(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPosition nxTweenPosition = (Soldevio.Core.NxTweenPosition)obj;
			UnityEngine.Vector3 @from = ToLua.ToVector3(L, 2);
			nxTweenPosition.from = @from;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index from on a nil value");
		}

		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_to(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPosition nxTweenPosition = (Soldevio.Core.NxTweenPosition)obj;
			UnityEngine.Vector3 to = ToLua.ToVector3(L, 2);
			nxTweenPosition.to = to;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index to on a nil value");
		}

		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_worldSpace(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPosition nxTweenPosition = (Soldevio.Core.NxTweenPosition)obj;
			// luaL_checkboolean requires slot 2 to hold a boolean before it is assigned.
			bool worldSpace = LuaDLL.luaL_checkboolean(L, 2);
			nxTweenPosition.worldSpace = worldSpace;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index worldSpace on a nil value");
		}

		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_value(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPosition nxTweenPosition = (Soldevio.Core.NxTweenPosition)obj;
			// Slot 2 is converted with ToVector3, as in set_from and set_to.
			UnityEngine.Vector3 value = ToLua.ToVector3(L, 2);
			nxTweenPosition.value = value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index value on a nil value");
		}

		return result;
	}
}
