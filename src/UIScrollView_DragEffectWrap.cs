/*
 * Exposes UIScrollView.DragEffect to Lua with three getter-only names (None, Momentum and
 * MomentumAndSpring) plus IntToEnum, and installs its trait hooks.
 */
using System;
using LuaInterface;

public class UIScrollView_DragEffectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIScrollView.DragEffect));
		// Passing null as the third argument registers no setter, so these names have getters
		// only.
		L.RegVar("None", get_None, null);
		L.RegVar("Momentum", get_Momentum, null);
		L.RegVar("MomentumAndSpring", get_MomentumAndSpring, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UIScrollView.DragEffect>.Check = CheckType;
		StackTraits<UIScrollView.DragEffect>.Push = Push;
	}

	/// <summary>
	/// Has the (IntPtr, DragEffect) shape that StackTraits&lt;DragEffect&gt;.Push stores, and
	/// forwards to ToLua.Push.
	/// </summary>
	static void Push(IntPtr L, UIScrollView.DragEffect arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UIScrollView.DragEffect), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, UIScrollView.DragEffect.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Momentum(IntPtr L)
	{
		ToLua.Push(L, UIScrollView.DragEffect.Momentum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MomentumAndSpring(IntPtr L)
	{
		ToLua.Push(L, UIScrollView.DragEffect.MomentumAndSpring);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// For example, Lua 2.0 becomes int 2, which is then cast and pushed as a DragEffect.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UIScrollView.DragEffect o = (UIScrollView.DragEffect)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
