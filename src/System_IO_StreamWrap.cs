/*
 * Registers Stream for Lua beneath MarshalByRefObject, without members.
 */
using System;
using LuaInterface;

public class System_IO_StreamWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.IO.Stream), typeof(System.MarshalByRefObject));
		L.EndClass();
	}
}
