/*
 * Registers NGUIText with Lua as a class with no base type and no members.
 */
using System;
using LuaInterface;

public class NGUITextWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NGUIText), null);
		L.EndClass();
	}
}
