/*
 * Registers Resources with Lua as a memberless class with no base.
 */
using System;
using LuaInterface;

public class UnityEngine_ResourcesWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Resources), null);
		L.EndClass();
	}
}
