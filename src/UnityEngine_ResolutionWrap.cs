/*
 * Registers Resolution with Lua as a memberless class with no base.
 */
using System;
using LuaInterface;

public class UnityEngine_ResolutionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Resolution), null);
		L.EndClass();
	}
}
