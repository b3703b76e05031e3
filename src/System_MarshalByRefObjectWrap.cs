/*
 * Registers MarshalByRefObject for Lua as a bare type, without members.
 */
using System;
using LuaInterface;

public class System_MarshalByRefObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.MarshalByRefObject), typeof(System.Object));
		L.EndClass();
	}
}
