/*
 * Exposes UIPanel.RenderQueue to Lua. Automatic, StartAt and Explicit become getter-only names,
 * IntToEnum converts numbers, and the type's Push and CheckType go into the generic trait slots.
 */
using System;
using LuaInterface;

public class UIPanel_RenderQueueWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIPanel.RenderQueue));
		L.RegVar("Automatic", get_Automatic, null);
		L.RegVar("StartAt", get_StartAt, null);
		L.RegVar("Explicit", get_Explicit, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These per-type static slots make generic check and push code for RenderQueue reach
		// CheckType and Push here.
		TypeTraits<UIPanel.RenderQueue>.Check = CheckType;
		StackTraits<UIPanel.RenderQueue>.Push = Push;
	}

	static void Push(IntPtr L, UIPanel.RenderQueue arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UIPanel.RenderQueue), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Automatic(IntPtr L)
	{
		ToLua.Push(L, UIPanel.RenderQueue.Automatic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StartAt(IntPtr L)
	{
		ToLua.Push(L, UIPanel.RenderQueue.StartAt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Explicit(IntPtr L)
	{
		ToLua.Push(L, UIPanel.RenderQueue.Explicit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Stack slot 1 is read as a double and truncated before the cast to RenderQueue, e.g. 1.99
		// becomes 1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UIPanel.RenderQueue o = (UIPanel.RenderQueue)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
