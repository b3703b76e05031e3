/*
 * Registers Localization with Lua under no base type and exposes no members.
 */
using System;
using LuaInterface;

public class LocalizationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Localization), null);
		L.EndClass();
	}
}
