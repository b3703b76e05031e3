/*
 * Registers MemoryStream for Lua beneath Stream, with no members.
 */
using System;
using LuaInterface;

public class System_IO_MemoryStreamWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.IO.MemoryStream), typeof(System.IO.Stream));
		L.EndClass();
	}
}
