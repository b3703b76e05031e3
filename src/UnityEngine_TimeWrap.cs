/*
 * Registers Time for Lua with no base class and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_TimeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Time), null);
		L.EndClass();
	}
}
