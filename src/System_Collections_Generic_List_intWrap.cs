/*
 * Registers List<int> with Lua under the name List_int, binding nothing.
 */
using System;
using LuaInterface;

public class System_Collections_Generic_List_intWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<int>), typeof(System.Object), "List_int");
		L.EndClass();
	}
}
