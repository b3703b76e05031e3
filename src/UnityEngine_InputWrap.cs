/*
 * Registers UnityEngine.Input for Lua with no base type and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_InputWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Input), null);
		L.EndClass();
	}
}
