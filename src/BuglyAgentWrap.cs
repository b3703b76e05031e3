/*
 * Registers BuglyAgent with Lua as a memberless class over System.Object.
 */
using System;
using LuaInterface;

public class BuglyAgentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BuglyAgent), typeof(System.Object));
		L.EndClass();
	}
}
