/*
 * Registers LuaInterface.Debugger with Lua, with no base type and no members.
 */
using System;
using LuaInterface;

public class LuaInterface_DebuggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaInterface.Debugger), null);
		L.EndClass();
	}
}
