/*
 * Registers Keyframe with Lua as a memberless class with no base.
 */
using System;
using LuaInterface;

public class UnityEngine_KeyframeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Keyframe), null);
		L.EndClass();
	}
}
