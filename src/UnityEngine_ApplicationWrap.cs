/*
 * Registers UnityEngine.Application for Lua with no base type and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_ApplicationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Application), null);
		L.EndClass();
	}
}
