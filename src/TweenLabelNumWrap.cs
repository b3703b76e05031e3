/// <summary>
/// Binds the number-counting label tween component to Lua through ToLua. Register declares the type
/// as a MonoBehaviour subclass and wires each Lua-visible name to one static callback below. Each
/// callback receives the raw Lua state, reads its arguments from fixed stack slots, calls into the
/// component, pushes any result and returns how many values it pushed. Methods and property
/// accessors get the instance in slot 1, and setters read the new value from slot 2. Every callback
/// catches managed exceptions and turns them into Lua errors, and Register must run before any
/// script touches the type.
/// </summary>
public class TweenLabelNumWrap
{
	/// <summary>
	/// Every registration must sit between BeginClass and EndClass. RegFunction names become
	/// callable methods or metamethods, and each RegVar pairs a getter with a setter, so both reads
	/// and assignments of that name in Lua are routed through the matching C# callback.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MonoBehaviour as the base type lets Lua look up members of the base type that
		// aren't registered here.
		L.BeginClass(typeof(TweenLabelNum), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Begin", new LuaInterface.LuaCSFunction(Begin));
		L.RegFunction("Reset", new LuaInterface.LuaCSFunction(Reset));
		// __eq compares two instances with Unity's overloaded == operator. Under that operator a
		// destroyed object also counts as equal to null.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("from", new LuaInterface.LuaCSFunction(get_from), new LuaInterface.LuaCSFunction(set_from));
		L.RegVar("to", new LuaInterface.LuaCSFunction(get_to), new LuaInterface.LuaCSFunction(set_to));
		L.RegVar("duration", new LuaInterface.LuaCSFunction(get_duration), new LuaInterface.LuaCSFunction(set_duration));
		L.RegVar("delay", new LuaInterface.LuaCSFunction(get_delay), new LuaInterface.LuaCSFunction(set_delay));
		L.RegVar("gap", new LuaInterface.LuaCSFunction(get_gap), new LuaInterface.LuaCSFunction(set_gap));
		L.RegVar("ignoreTimeScale", new LuaInterface.LuaCSFunction(get_ignoreTimeScale), new LuaInterface.LuaCSFunction(set_ignoreTimeScale));
		L.RegVar("max", new LuaInterface.LuaCSFunction(get_max), new LuaInterface.LuaCSFunction(set_max));
		L.RegVar("onFinished", new LuaInterface.LuaCSFunction(get_onFinished), new LuaInterface.LuaCSFunction(set_onFinished));
		L.RegVar("label", new LuaInterface.LuaCSFunction(get_label), new LuaInterface.LuaCSFunction(set_label));
		L.RegVar("strFormat", new LuaInterface.LuaCSFunction(get_strFormat), new LuaInterface.LuaCSFunction(set_strFormat));
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Begin(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments the script passed, because the stack holds
			// only this call's arguments.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject(L, 1, typeof(UILabel));
				// Lua numbers are doubles, so the second argument is narrowed to float. The third
				// and fourth arguments are read as 64-bit integers, which matches the long-typed
				// from, to and max accessors below.
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				long arg2 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				long arg3 = LuaInterface.LuaDLL.tolua_checkint64(L, 4);
				TweenLabelNum o = TweenLabelNum.Begin(arg0, arg1, arg2, arg3);
				// PushSealed wraps the returned component for Lua as its exact type. That is one
				// pushed value, so the method returns 1.
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject(L, 1, typeof(UILabel));
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				long arg2 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				long arg3 = LuaInterface.LuaDLL.tolua_checkint64(L, 4);
				// The fifth argument is narrowed to float and passed unchanged to the
				// five-parameter overload.
				float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				TweenLabelNum o = TweenLabelNum.Begin(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				// Any other argument count raises a Lua error instead of returning nil. This
				// includes a call that leaves out the label, which gives only three arguments.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: TweenLabelNum.Begin");
			}
		}
		catch (System.Exception e)
		{
			// Managed exceptions, such as a failed type check on the label, are turned into a Lua
			// error here instead of unwinding through the native callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Reset(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed: the instance itself, as passed by the colon syntax
			// obj:Reset(). Any extra argument raises an error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TweenLabelNum obj = (TweenLabelNum)LuaInterface.ToLua.CheckObject(L, 1, typeof(TweenLabelNum));
			obj.Reset();
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used rather than CheckObject, so neither side is type-checked first. A
			// value that isn't a Unity object makes the cast throw, and the catch reports that as
			// a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_from(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass it to toluaL_exception. That function
		// uses it to report the given nil-index message when the instance is missing.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A wrong type in slot 1 throws InvalidCastException here. A nil instance leaves obj
			// null, so the field read throws instead. Either way the catch below handles it.
			TweenLabelNum obj = (TweenLabelNum)o;
			long ret = obj.from;
			// tolua_pushint64 keeps the full 64-bit value. Converting to a Lua double would lose
			// precision above 2^53.
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index from on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_to(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			long ret = obj.to;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index to on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_duration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			float ret = obj.duration;
			// The float is widened to a double, so Lua sees the exact float value. For example,
			// 0.1f reads back as about 0.100000001 rather than 0.1.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_delay(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			float ret = obj.delay;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index delay on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gap(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			float ret = obj.gap;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gap on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ignoreTimeScale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			bool ret = obj.ignoreTimeScale;
			// The Lua result is a real boolean, so the script can test it directly in a condition.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreTimeScale on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_max(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			long ret = obj.max;
			// max is returned with the same 64-bit push as from and to, so comparisons between
			// them in Lua keep full precision.
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index max on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onFinished(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			System.Collections.Generic.List<EventDelegate> ret = obj.onFinished;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onFinished on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_label(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			UILabel ret = obj.label;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index label on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_strFormat(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			string ret = obj.strFormat;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index strFormat on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_from(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			// The new value comes from slot 2, after the instance in slot 1, matching how ToLua
			// invokes setters for an assignment such as obj.from = v.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.from = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index from on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_to(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.to = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index to on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_duration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			// Lua numbers are doubles, so the assigned duration is narrowed to float before it is
			// stored.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.duration = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_delay(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.delay = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index delay on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_gap(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.gap = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gap on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ignoreTimeScale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			// luaL_checkboolean raises a Lua error for a non-boolean value, so the script must
			// assign true or false rather than a number.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.ignoreTimeScale = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreTimeScale on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_max(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			// Like from and to, the cap is read as a 64-bit integer, so values beyond the int
			// range are kept.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.max = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index max on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onFinished(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			// The whole list is replaced by the one supplied. CheckObject raises a Lua error if
			// slot 2 holds an object of another type.
			System.Collections.Generic.List<EventDelegate> arg0 = (System.Collections.Generic.List<EventDelegate>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<EventDelegate>));
			obj.onFinished = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onFinished on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_label(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			// A value in slot 2 that isn't a UILabel raises a Lua error here before the assignment
			// happens.
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject(L, 2, typeof(UILabel));
			obj.label = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index label on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_strFormat(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenLabelNum obj = (TweenLabelNum)o;
			// The format string is stored as given. This callback does not check its contents.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.strFormat = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index strFormat on a nil value");
		}
	}
}
