/*
 * Binds the NxTweener.Style enum to Lua. Register exposes Once, Loop and PingPong as read-only
 * values plus an IntToEnum converter, then installs Push and CheckType as the generic tolua# hooks
 * for Style.
 */
using System;
using LuaInterface;

public class Soldevio_Core_NxTweener_StyleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(Soldevio.Core.NxTweener.Style));
		L.RegVar("Once", get_Once, null);
		L.RegVar("Loop", get_Loop, null);
		L.RegVar("PingPong", get_PingPong, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<Soldevio.Core.NxTweener.Style>.Check = CheckType;
		StackTraits<Soldevio.Core.NxTweener.Style>.Push = Push;
	}

	static void Push(IntPtr L, Soldevio.Core.NxTweener.Style arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(Soldevio.Core.NxTweener.Style), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Once(IntPtr L)
	{
		ToLua.Push(L, Soldevio.Core.NxTweener.Style.Once);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Loop(IntPtr L)
	{
		ToLua.Push(L, Soldevio.Core.NxTweener.Style.Loop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PingPong(IntPtr L)
	{
		ToLua.Push(L, Soldevio.Core.NxTweener.Style.PingPong);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for a non-number, and C# casts any int to Style. So IntToEnum(7)
		// yields a Style that matches none of the three named members.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Soldevio.Core.NxTweener.Style o = (Soldevio.Core.NxTweener.Style)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
