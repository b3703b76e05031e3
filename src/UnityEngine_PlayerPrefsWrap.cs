/*
 * Registers PlayerPrefs with Lua as a memberless class with no base.
 */
using System;
using LuaInterface;

public class UnityEngine_PlayerPrefsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.PlayerPrefs), null);
		L.EndClass();
	}
}
