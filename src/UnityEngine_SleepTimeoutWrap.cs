/*
 * Registers SleepTimeout for Lua with no base class and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_SleepTimeoutWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SleepTimeout), null);
		L.EndClass();
	}
}
