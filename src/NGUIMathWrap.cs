/*
 * Registers NGUIMath with Lua as a class with no base type and no members.
 */
using System;
using LuaInterface;

public class NGUIMathWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NGUIMath), null);
		L.EndClass();
	}
}
