/*
 * Registers SystemInfo for Lua with no base class and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_SystemInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SystemInfo), null);
		L.EndClass();
	}
}
