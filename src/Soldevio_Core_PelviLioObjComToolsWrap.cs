/*
 * Exposes the static members of PelviLioObjComTools to Lua. They cover string and number helpers,
 * 64-bit integer arithmetic and comparisons, callback wiring for UIButton, GameObject and
 * EventDelegate lists, and GameObject, Transform and Component lookups. Register binds every Lua
 * name to a static callback. Where several C# overloads share a name, the callback tests the
 * argument count and the Lua types of chosen arguments to pick one. Arguments are converted from
 * the Lua stack, the C# method is called and any result is pushed back. Exceptions go to
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class Soldevio_Core_PelviLioObjComToolsWrap
{
	public static void Register(LuaState L)
	{
		// The bound C# methods are static, so Lua calls them with dot syntax; a colon call passes
		// the class table as an extra first argument and fails the count or type checks.
		L.BeginClass(typeof(Soldevio.Core.PelviLioObjComTools), typeof(System.Object));
		L.RegFunction("PrintType", PrintType);
		L.RegFunction("PrintLog", PrintLog);
		L.RegFunction("GetMD5", GetMD5);
		L.RegFunction("UpdatePingValue", UpdatePingValue);
		L.RegFunction("LongSub", LongSub);
		L.RegFunction("LongAdd", LongAdd);
		L.RegFunction("LongDiv", LongDiv);
		L.RegFunction("LongDivFloor", LongDivFloor);
		L.RegFunction("LongMax", LongMax);
		L.RegFunction("LongEquip", LongEquip);
		L.RegFunction("LongNoMax", LongNoMax);
		L.RegFunction("LongMul", LongMul);
		L.RegFunction("OnIntoGame", OnIntoGame);
		L.RegFunction("AddButtonClick", AddButtonClick);
		L.RegFunction("SetEventDelegate", SetEventDelegate);
		L.RegFunction("SetGameObjectParent", SetGameObjectParent);
		L.RegFunction("SetGameObjectLayer", SetGameObjectLayer);
		L.RegFunction("GetChild", GetChild);
		L.RegFunction("AddComponent", AddComponent);
		L.RegFunction("GetComponent", GetComponent);
		L.RegFunction("TryGetComponent", TryGetComponent);
		L.RegFunction("GetChildComponent", GetChildComponent);
		L.RegFunction("RevertPosition", RevertPosition);
		L.RegFunction("GetType", GetType);
		L.RegFunction("New", _CreateSoldevio_Core_PelviLioObjComTools);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSoldevio_Core_PelviLioObjComTools(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments; any argument at all reaches the ctor error.
			if (count == 0)
			{
				Soldevio.Core.PelviLioObjComTools obj = new Soldevio.Core.PelviLioObjComTools();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Soldevio.Core.PelviLioObjComTools.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PrintType(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Argument 1 is required, and everything after it is gathered into the params array.
			// For example, PrintType(a, b, c) gives count 3, arg0 = a and arg1 = {b, c}, read from
			// stack indices 2 and 3.
			if (count >= 1)
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				object[] arg1 = new object[count - 1];
				// Stack indices are 1-based and index 1 already went to arg0, hence i + 2.
				for (int i = 0; i < arg1.Length; i++) arg1[i] = ToLua.ToVarObject(L, i + 2);
				Soldevio.Core.PelviLioObjComTools.PrintType(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioObjComTools.PrintType");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PrintLog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Exactly one argument, checked as a string before PrintLog receives it.
			string arg0 = ToLua.CheckString(L, 1);
			Soldevio.Core.PelviLioObjComTools.PrintLog(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMD5(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// GetMD5 takes one string, and its string result is pushed with lua_pushstring.
			string o = Soldevio.Core.PelviLioObjComTools.GetMD5(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdatePingValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The Lua number is narrowed from double to float before the call, so only about seven
			// significant digits survive.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			Soldevio.Core.PelviLioObjComTools.UpdatePingValue(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LongSub(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are read with tolua_checkint64, so 64-bit values reach LongSub without
			// passing through a double; the int64 result is pushed back the same way.
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			long arg1 = LuaDLL.tolua_checkint64(L, 2);
			long o = Soldevio.Core.PelviLioObjComTools.LongSub(arg0, arg1);
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LongAdd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			long arg1 = LuaDLL.tolua_checkint64(L, 2);
			// LongAdd reads and pushes int64 values exactly as LongSub does.
			long o = Soldevio.Core.PelviLioObjComTools.LongAdd(arg0, arg1);
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LongDiv(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			long arg1 = LuaDLL.tolua_checkint64(L, 2);
			// LongDiv returns a float, which is pushed back as an ordinary Lua number rather than
			// an int64.
			float o = Soldevio.Core.PelviLioObjComTools.LongDiv(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LongDivFloor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			long arg1 = LuaDLL.tolua_checkint64(L, 2);
			// LongDivFloor also returns a float, so Lua gets a plain number here too.
			float o = Soldevio.Core.PelviLioObjComTools.LongDivFloor(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LongMax(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			long arg1 = LuaDLL.tolua_checkint64(L, 2);
			// LongMax, LongEquip and LongNoMax each take two int64 values and return a bool,
			// pushed as a Lua boolean.
			bool o = Soldevio.Core.PelviLioObjComTools.LongMax(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LongEquip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			long arg1 = LuaDLL.tolua_checkint64(L, 2);
			bool o = Soldevio.Core.PelviLioObjComTools.LongEquip(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LongNoMax(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			long arg1 = LuaDLL.tolua_checkint64(L, 2);
			bool o = Soldevio.Core.PelviLioObjComTools.LongNoMax(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LongMul(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// LongMul takes a double as its first factor and an int64 as its second. A call such
			// as LongMul(1.5, n) keeps the fractional multiplier while n stays a full 64-bit
			// value.
			double arg0 = (double)LuaDLL.luaL_checknumber(L, 1);
			long arg1 = LuaDLL.tolua_checkint64(L, 2);
			long o = Soldevio.Core.PelviLioObjComTools.LongMul(arg0, arg1);
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnIntoGame(IntPtr L)
	{
		try
		{
			// OnIntoGame requires exactly zero arguments, so even a colon call fails the count
			// check.
			ToLua.CheckArgsCount(L, 0);
			Soldevio.Core.PelviLioObjComTools.OnIntoGame();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddButtonClick(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by argument count and by the type of argument 1. A UIButton
			// is tested before a GameObject, and count 3 adds a boolean third argument. Reordering
			// the branches changes which overload a value reaches.
			if (count == 2 && TypeChecker.CheckTypes<UIButton>(L, 1))
			{
				UIButton arg0 = (UIButton)ToLua.CheckObject(L, 1, typeof(UIButton));
				// CheckDelegate turns the Lua function at index 2 into an EventDelegate.Callback
				// that the C# side can hold and invoke.
				EventDelegate.Callback arg1 = (EventDelegate.Callback)ToLua.CheckDelegate<EventDelegate.Callback>(L, 2);
				Soldevio.Core.PelviLioObjComTools.AddButtonClick(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.GameObject>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				EventDelegate.Callback arg1 = (EventDelegate.Callback)ToLua.CheckDelegate<EventDelegate.Callback>(L, 2);
				Soldevio.Core.PelviLioObjComTools.AddButtonClick(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UIButton>(L, 1))
			{
				UIButton arg0 = (UIButton)ToLua.CheckObject(L, 1, typeof(UIButton));
				EventDelegate.Callback arg1 = (EventDelegate.Callback)ToLua.CheckDelegate<EventDelegate.Callback>(L, 2);
				// luaL_checkboolean requires an actual boolean at index 3; another type raises an
				// error.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				Soldevio.Core.PelviLioObjComTools.AddButtonClick(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.GameObject>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				EventDelegate.Callback arg1 = (EventDelegate.Callback)ToLua.CheckDelegate<EventDelegate.Callback>(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				Soldevio.Core.PelviLioObjComTools.AddButtonClick(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, or an argument 1 that is neither a UIButton nor a GameObject,
				// raises this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioObjComTools.AddButtonClick");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEventDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Dispatch here depends only on count: two arguments call the two-parameter overload,
			// and three add a boolean. The list type is enforced by CheckObject inside the branch
			// rather than tested up front.
			if (count == 2)
			{
				System.Collections.Generic.List<EventDelegate> arg0 = (System.Collections.Generic.List<EventDelegate>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<EventDelegate>));
				EventDelegate.Callback arg1 = (EventDelegate.Callback)ToLua.CheckDelegate<EventDelegate.Callback>(L, 2);
				Soldevio.Core.PelviLioObjComTools.SetEventDelegate(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<EventDelegate> arg0 = (System.Collections.Generic.List<EventDelegate>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<EventDelegate>));
				EventDelegate.Callback arg1 = (EventDelegate.Callback)ToLua.CheckDelegate<EventDelegate.Callback>(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				Soldevio.Core.PelviLioObjComTools.SetEventDelegate(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioObjComTools.SetEventDelegate");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGameObjectParent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Count 2 passes two GameObjects in stack order; count 3 adds a boolean that is
			// forwarded to the three-parameter overload.
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				Soldevio.Core.PelviLioObjComTools.SetGameObjectParent(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				Soldevio.Core.PelviLioObjComTools.SetGameObjectParent(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioObjComTools.SetGameObjectParent");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGameObjectLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			// The layer number is cast to int, truncating any fraction toward zero.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Soldevio.Core.PelviLioObjComTools.SetGameObjectLayer(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChild(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Argument 1 may be a Transform or a GameObject, and the Transform test runs first.
			// Both forms take a string at index 2 and return a GameObject.
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Transform>(L, 1))
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 1, typeof(UnityEngine.Transform));
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.GameObject o = Soldevio.Core.PelviLioObjComTools.GetChild(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.GameObject>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.GameObject o = Soldevio.Core.PelviLioObjComTools.GetChild(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any other count or argument 1 type ends here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioObjComTools.GetChild");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddComponent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The second argument picks the overload. A System.Type object selects the Type form,
			// a Lua string selects the string form, and any other value raises the AddComponent
			// error.
			if (count == 2 && TypeChecker.CheckTypes<System.Type>(L, 2))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				System.Type arg1 = (System.Type)ToLua.CheckObject(L, 2, typeof(System.Type));
				UnityEngine.Component o = Soldevio.Core.PelviLioObjComTools.AddComponent(arg0, arg1);
				// The added Component is pushed back as the single return value.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Component o = Soldevio.Core.PelviLioObjComTools.AddComponent(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioObjComTools.AddComponent");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetComponent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Uses the same dispatch as AddComponent: a System.Type or a string at index 2 selects
			// the overload, and CheckObject enforces the GameObject at index 1 inside each branch.
			if (count == 2 && TypeChecker.CheckTypes<System.Type>(L, 2))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				System.Type arg1 = (System.Type)ToLua.CheckObject(L, 2, typeof(System.Type));
				UnityEngine.Component o = Soldevio.Core.PelviLioObjComTools.GetComponent(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Component o = Soldevio.Core.PelviLioObjComTools.GetComponent(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioObjComTools.GetComponent");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetComponent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// TryGetComponent follows the same Type-or-string dispatch on argument 2 and pushes
			// whatever Component the C# method returns.
			if (count == 2 && TypeChecker.CheckTypes<System.Type>(L, 2))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				System.Type arg1 = (System.Type)ToLua.CheckObject(L, 2, typeof(System.Type));
				UnityEngine.Component o = Soldevio.Core.PelviLioObjComTools.TryGetComponent(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Component o = Soldevio.Core.PelviLioObjComTools.TryGetComponent(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioObjComTools.TryGetComponent");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChildComponent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Here the third argument selects the overload, a System.Type or a string, while the
			// second is always read as a string.
			if (count == 3 && TypeChecker.CheckTypes<System.Type>(L, 3))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				string arg1 = ToLua.CheckString(L, 2);
				System.Type arg2 = (System.Type)ToLua.CheckObject(L, 3, typeof(System.Type));
				UnityEngine.Component o = Soldevio.Core.PelviLioObjComTools.GetChildComponent(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string>(L, 3))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				UnityEngine.Component o = Soldevio.Core.PelviLioObjComTools.GetChildComponent(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// A count other than 3, or a third argument of any other type, ends here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioObjComTools.GetChildComponent");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RevertPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Takes exactly one argument, which CheckObject requires to be a UIScrollView.
			UIScrollView arg0 = (UIScrollView)ToLua.CheckObject(L, 1, typeof(UIScrollView));
			Soldevio.Core.PelviLioObjComTools.RevertPosition(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// The string is passed to GetType, and the resulting System.Type is pushed with
			// PushObject. Lua can then pass it back to the Type branches of AddComponent,
			// GetComponent, TryGetComponent and GetChildComponent.
			System.Type o = Soldevio.Core.PelviLioObjComTools.GetType(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
