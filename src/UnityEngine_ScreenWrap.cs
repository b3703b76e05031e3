/*
 * Registers Screen for Lua with no base class and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_ScreenWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Screen), null);
		L.EndClass();
	}
}
