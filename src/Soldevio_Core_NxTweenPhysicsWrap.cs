/*
 * Exposes Soldevio.Core.NxTweenPhysics to Lua through tolua#. Register binds a static Begin
 * factory, the instance calls Play and Reset, equality and string metamethods, and getter/setter
 * pairs for nine fields. This type is registered with MonoBehaviour as its base, not NxTweener, so
 * fields such as duration, delay and ignoreTimeScale are bound here rather than inherited. Each
 * callback reads the Lua stack, forwards to the C# member and returns the number of values it
 * pushed. Exceptions become Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class Soldevio_Core_NxTweenPhysicsWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call must sit between BeginClass and EndClass to attach to
		// this class.
		L.BeginClass(typeof(Soldevio.Core.NxTweenPhysics), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Begin", Begin);
		L.RegFunction("Play", Play);
		L.RegFunction("Reset", Reset);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("duration", get_duration, set_duration);
		L.RegVar("from", get_from, set_from);
		L.RegVar("header", get_header, set_header);
		L.RegVar("gravity", get_gravity, set_gravity);
		L.RegVar("delay", get_delay, set_delay);
		L.RegVar("ignoreTimeScale", get_ignoreTimeScale, set_ignoreTimeScale);
		L.RegVar("worldSpace", get_worldSpace, set_worldSpace);
		// onFinished is a List<EventDelegate>, read and replaced as one whole list object.
		L.RegVar("onFinished", get_onFinished, set_onFinished);
		// value, from and header are Vector3. duration, gravity and delay are floats, and
		// ignoreTimeScale and worldSpace are bools.
		L.RegVar("value", get_value, set_value);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Begin(IntPtr L)
	{
		try
		{
			// Dispatches by argument count. 4 arguments (a GameObject, a float and two Vector3)
			// call the short overload, and 5 add a trailing float. Any other count raises a Lua
			// error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				// CheckObject rejects a slot-1 value of another type with a Lua error before any
				// tween is created.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				// ToVector3 converts the Lua vectors at slots 3 and 4 into Unity Vector3 structs,
				// which are passed to Begin by value.
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 4);
				Soldevio.Core.NxTweenPhysics o = Soldevio.Core.NxTweenPhysics.Begin(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 4);
				// The fifth argument is the only addition over the 4-argument form, and it goes
				// last to Begin.
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				Soldevio.Core.NxTweenPhysics o = Soldevio.Core.NxTweenPhysics.Begin(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.NxTweenPhysics.Begin");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			// Only the receiver is accepted, so tween:Play() is the valid call shape.
			// CheckArgsCount raises a Lua error for any other count.
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)ToLua.CheckObject<Soldevio.Core.NxTweenPhysics>(L, 1);
			obj.Play();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Same receiver-only shape as Play, called from Lua as tween:Reset().
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)ToLua.CheckObject<Soldevio.Core.NxTweenPhysics>(L, 1);
			obj.Reset();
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
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == treats a destroyed object as equal to null, so an
			// NxTweenPhysics whose object was destroyed compares equal to nil from Lua.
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
	static int get_duration(IntPtr L)
	{
		// Declared outside the try so that the catch can pass the receiver, possibly still null,
		// to toluaL_exception with the nil-index message for duration.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			float ret = obj.duration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_from(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			// Vector3 is a struct, so ret is a copy. Editing the vector returned to Lua leaves
			// from unchanged until it is written back through set_from.
			UnityEngine.Vector3 ret = obj.from;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index from on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_header(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			UnityEngine.Vector3 ret = obj.header;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index header on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gravity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			float ret = obj.gravity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gravity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_delay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			float ret = obj.delay;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ignoreTimeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			bool ret = obj.ignoreTimeScale;
			// Bool fields go through lua_pushboolean, so Lua gets true or false rather than a
			// number.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreTimeScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_worldSpace(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			bool ret = obj.worldSpace;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index worldSpace on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			System.Collections.Generic.List<EventDelegate> ret = obj.onFinished;
			// The List<EventDelegate> is pushed as a single object, not expanded into a Lua table
			// of its elements.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onFinished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			UnityEngine.Vector3 ret = obj.value;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// duration is stored as a float, so a Lua value of 2 is stored as 2.0.
			obj.duration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_from(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			// ToVector3 reads slot 2 as a Lua vector, and the whole from vector is replaced rather
			// than one component at a time.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.from = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index from on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_header(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.header = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index header on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gravity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.gravity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gravity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_delay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.delay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ignoreTimeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			// luaL_checkboolean needs a boolean at slot 2 and raises a Lua error for other types
			// before ignoreTimeScale changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ignoreTimeScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreTimeScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_worldSpace(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.worldSpace = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index worldSpace on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			// Slot 2 must hold a List<EventDelegate>. The assignment replaces the list reference,
			// so handlers in the old list are no longer reached through obj.onFinished.
			System.Collections.Generic.List<EventDelegate> arg0 = (System.Collections.Generic.List<EventDelegate>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<EventDelegate>));
			obj.onFinished = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onFinished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.NxTweenPhysics obj = (Soldevio.Core.NxTweenPhysics)o;
			// Writes value as a whole Vector3, with the same slot layout as set_from: receiver at
			// 1, vector at 2.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.value = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}
}
