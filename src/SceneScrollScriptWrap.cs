/// <summary>
/// Exposes the SceneScrollScript component to a ToLua-driven Lua state. Register declares the class
/// with MonoBehaviour as its base and binds method wrappers, the __eq and __tostring metamethods,
/// five numeric constants, twelve get/set property pairs and a delegate constructor. Each wrapper
/// is a static native callback that reads its arguments from the Lua stack by 1-based index, with
/// the component at index 1. It then calls or assigns on the component, pushes any result and
/// returns how many values it pushed. Exceptions are caught and passed to toluaL_exception, so
/// failures are reported to Lua instead of escaping the callback.
/// </summary>
public class SceneScrollScriptWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class table, and every RegFunction, RegConstant and RegVar after it
		// attaches to that open class until EndClass closes it. New entries must therefore go
		// between those two calls. Naming MonoBehaviour as the base lets inherited members resolve
		// through that type's own registration.
		L.BeginClass(typeof(SceneScrollScript), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("ScrollPoistion", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.ScrollPoistion));
		L.RegFunction("SetPosition", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.SetPosition));
		L.RegFunction("ResetSize", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.ResetSize));
		L.RegFunction("Drag", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.Drag));
		// __eq compares both operands as UnityEngine.Object in op_Equality. __tostring reuses
		// ToLua's shared op_ToString instead of a wrapper in this class.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// The constants are registered as plain doubles. PosLeft and PosTop are both -1, and
		// PosRight and PosButtom are both 1, so Lua code cannot tell a horizontal value from a
		// vertical one by its number alone.
		L.RegConstant("PosLeft", -1.0);
		L.RegConstant("PosMidle", 0.0);
		L.RegConstant("PosRight", 1.0);
		L.RegConstant("PosTop", -1.0);
		L.RegConstant("PosButtom", 1.0);
		// Each RegVar pairs a getter and a setter. A Lua read of obj.onMoved runs get_onMoved with
		// obj at index 1, and a write runs set_onMoved with the new value at index 2.
		L.RegVar("onMoved", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.get_onMoved), new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.set_onMoved));
		L.RegVar("onMoving", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.get_onMoving), new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.set_onMoving));
		L.RegVar("intW", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.get_intW), new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.set_intW));
		L.RegVar("intH", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.get_intH), new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.set_intH));
		L.RegVar("smoothDragStart", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.get_smoothDragStart), new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.set_smoothDragStart));
		L.RegVar("pivot", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.get_pivot), new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.set_pivot));
		L.RegVar("moveMent", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.get_moveMent), new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.set_moveMent));
		L.RegVar("dragTrans", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.get_dragTrans), new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.set_dragTrans));
		L.RegVar("dragObjSpeeds", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.get_dragObjSpeeds), new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.set_dragObjSpeeds));
		L.RegVar("momentumAmount", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.get_momentumAmount), new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.set_momentumAmount));
		L.RegVar("reduceStrength", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.get_reduceStrength), new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.set_reduceStrength));
		L.RegVar("position", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.get_position), new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.set_position));
		// OnMoved is registered as a function, not a property. Lua calls it to turn a Lua function
		// into a SceneScrollScript.OnMoved delegate, which can then be assigned to onMoved.
		L.RegFunction("OnMoved", new LuaInterface.LuaCSFunction(SceneScrollScriptWrap.SceneScrollScript_OnMoved));
		L.EndClass();
	}
	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction callback invoked from native Lua
	/// code, which is the signature every wrapper here shares.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ScrollPoistion(System.IntPtr L)
	{
		int result;
		try
		{
			// Exactly two arguments are required, the component and a vector. Any other count
			// throws and is reported through the catch block.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject validates that index 1 holds a SceneScrollScript. Lua's colon call
			// syntax, as in s:ScrollPoistion(v), places the component there.
			SceneScrollScript sceneScrollScript = (SceneScrollScript)LuaInterface.ToLua.CheckObject<SceneScrollScript>(L, 1);
			UnityEngine.Vector3 vector = LuaInterface.ToLua.ToVector3(L, 2);
			sceneScrollScript.ScrollPoistion(vector);
			// Zero tells Lua that this call returns no values.
			result = 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception hands the exception to ToLua's error path, and its return value is
			// passed back as this callback's result.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetPosition(System.IntPtr L)
	{
		int result;
		try
		{
			// SetPosition takes the same argument shape as ScrollPoistion: the component plus one
			// Vector3 at index 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)LuaInterface.ToLua.CheckObject<SceneScrollScript>(L, 1);
			UnityEngine.Vector3 vector = LuaInterface.ToLua.ToVector3(L, 2);
			sceneScrollScript.SetPosition(vector);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ResetSize(System.IntPtr L)
	{
		int result;
		try
		{
			// Three arguments are expected: the component, then the width and the height.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)LuaInterface.ToLua.CheckObject<SceneScrollScript>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates toward zero. For example,
			// 12.9 becomes 12 and -3.7 becomes -3.
			int w = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int h = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			sceneScrollScript.ResetSize(w, h);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Drag(System.IntPtr L)
	{
		int result;
		try
		{
			// Drag takes the component and one Vector3 delta, which is forwarded unchanged.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)LuaInterface.ToLua.CheckObject<SceneScrollScript>(L, 1);
			UnityEngine.Vector3 dragDelta = LuaInterface.ToLua.ToVector3(L, 2);
			sceneScrollScript.Drag(dragDelta);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check here. A non-Object value fails at the cast with
			// InvalidCastException, which the catch block reports.
			UnityEngine.Object @object = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Both operands are typed UnityEngine.Object, so Unity's overloaded == is used, not
			// reference equality. A destroyed component therefore compares equal to nil.
			bool flag = @object == object2;
			LuaInterface.LuaDLL.lua_pushboolean(L, flag);
			// One boolean is pushed, so one result is reported.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onMoved(System.IntPtr L)
	{
		// obj is declared before the try so the catch block can pass it to toluaL_exception. If
		// the Lua receiver was nil, obj stays null and the "attempt to index ... on a nil value"
		// message describes the failure.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// A value of the wrong type fails at this cast rather than in ToObject.
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			SceneScrollScript.OnMoved onMoved = sceneScrollScript.onMoved;
			// The stored delegate is pushed as is, including when it is null.
			LuaInterface.ToLua.Push(L, onMoved);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index onMoved on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onMoving(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			// onMoving is a plain System.Action, so a Lua handler for it takes no arguments.
			System.Action onMoving = sceneScrollScript.onMoving;
			LuaInterface.ToLua.Push(L, onMoving);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index onMoving on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_intW(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			int intW = sceneScrollScript.intW;
			// The int goes to Lua as an integer, matching the truncating int casts used when it is
			// written.
			LuaInterface.LuaDLL.lua_pushinteger(L, intW);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index intW on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_intH(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			int intH = sceneScrollScript.intH;
			LuaInterface.LuaDLL.lua_pushinteger(L, intH);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index intH on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_smoothDragStart(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			bool smoothDragStart = sceneScrollScript.smoothDragStart;
			// A C# bool maps directly to a Lua boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, smoothDragStart);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index smoothDragStart on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pivot(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			SceneScrollScript.Pivot pivot = sceneScrollScript.pivot;
			// Pivot is a nested type of SceneScrollScript, and ToLua.Push wraps its value for Lua.
			// set_pivot expects the same kind of value back.
			LuaInterface.ToLua.Push(L, pivot);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pivot on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_moveMent(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			SceneScrollScript.Movement moveMent = sceneScrollScript.moveMent;
			LuaInterface.ToLua.Push(L, moveMent);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index moveMent on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dragTrans(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			UnityEngine.Transform[] dragTrans = sceneScrollScript.dragTrans;
			// The array reference itself is pushed, not rebuilt element by element here.
			LuaInterface.ToLua.Push(L, dragTrans);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dragTrans on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dragObjSpeeds(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			float[] dragObjSpeeds = sceneScrollScript.dragObjSpeeds;
			LuaInterface.ToLua.Push(L, dragObjSpeeds);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dragObjSpeeds on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_momentumAmount(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			float momentumAmount = sceneScrollScript.momentumAmount;
			// The float is widened to double for Lua. Widening is exact, so no precision is lost
			// on reads.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)momentumAmount);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index momentumAmount on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_reduceStrength(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			float reduceStrength = sceneScrollScript.reduceStrength;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)reduceStrength);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index reduceStrength on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_position(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			// Vector3 is a struct, so Lua receives a copy. Changing the copy in Lua does not move
			// the component; Lua must assign position again to apply a change.
			UnityEngine.Vector3 position = sceneScrollScript.position;
			LuaInterface.ToLua.Push(L, position);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index position on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onMoved(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			// CheckDelegate requires index 2 to be convertible to an OnMoved delegate. The plain
			// assignment replaces any handler already stored instead of adding to it.
			SceneScrollScript.OnMoved onMoved = (SceneScrollScript.OnMoved)LuaInterface.ToLua.CheckDelegate<SceneScrollScript.OnMoved>(L, 2);
			sceneScrollScript.onMoved = onMoved;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index onMoved on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onMoving(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			// Assigning replaces the previous onMoving handler, as with onMoved.
			System.Action onMoving = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			sceneScrollScript.onMoving = onMoving;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index onMoving on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_intW(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			// As in ResetSize, the Lua number is truncated toward zero before it is stored.
			int intW = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sceneScrollScript.intW = intW;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index intW on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_intH(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			int intH = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sceneScrollScript.intH = intH;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index intH on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_smoothDragStart(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			// luaL_checkboolean validates index 2 as a boolean value.
			bool smoothDragStart = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			sceneScrollScript.smoothDragStart = smoothDragStart;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index smoothDragStart on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pivot(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			// CheckObject validates index 2 against the Pivot type and returns it boxed, so the
			// cast unboxes it.
			SceneScrollScript.Pivot pivot = (SceneScrollScript.Pivot)LuaInterface.ToLua.CheckObject(L, 2, typeof(SceneScrollScript.Pivot));
			sceneScrollScript.pivot = pivot;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pivot on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_moveMent(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			// Movement values are checked and unboxed in the same way as Pivot.
			SceneScrollScript.Movement moveMent = (SceneScrollScript.Movement)LuaInterface.ToLua.CheckObject(L, 2, typeof(SceneScrollScript.Movement));
			sceneScrollScript.moveMent = moveMent;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index moveMent on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dragTrans(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			// CheckObjectArray converts the Lua value at index 2 into a Transform array, which
			// then replaces the field's array reference.
			UnityEngine.Transform[] dragTrans = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
			sceneScrollScript.dragTrans = dragTrans;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dragTrans on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dragObjSpeeds(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			// CheckNumberArray converts index 2 into a float array that replaces the previous one.
			float[] dragObjSpeeds = LuaInterface.ToLua.CheckNumberArray<float>(L, 2);
			sceneScrollScript.dragObjSpeeds = dragObjSpeeds;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dragObjSpeeds on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_momentumAmount(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			// The double is narrowed to float. For example, 0.1 is stored as the nearest float,
			// about 0.100000001.
			float momentumAmount = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sceneScrollScript.momentumAmount = momentumAmount;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index momentumAmount on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_reduceStrength(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			float reduceStrength = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sceneScrollScript.reduceStrength = reduceStrength;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index reduceStrength on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_position(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneScrollScript sceneScrollScript = (SceneScrollScript)obj;
			// The new vector is read from index 2 and assigned whole, since individual components
			// of a copied struct cannot be set.
			UnityEngine.Vector3 position = LuaInterface.ToLua.ToVector3(L, 2);
			sceneScrollScript.position = position;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index position on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SceneScrollScript_OnMoved(System.IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count. Exactly one argument means a bare function, and
			// two or more means index 2 is a self table. Arguments after index 2 are ignored. With
			// no arguments, CheckLuaFunction fails before the branch is reached.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				// DelegateTraits.Create wraps the Lua function as an OnMoved delegate.
				System.Delegate obj = LuaInterface.DelegateTraits<SceneScrollScript.OnMoved>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The self table is bound to the delegate, so SceneScrollScript.OnMoved(handler,
				// obj) makes the call run as handler(obj, ...).
				System.Delegate obj2 = LuaInterface.DelegateTraits<SceneScrollScript.OnMoved>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj2);
			}
			// Either branch pushes one delegate, so one result is reported.
			result = 1;
		}
		catch (System.Exception e)
		{
			// No receiver object exists in this function, so null is passed with the exception.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
