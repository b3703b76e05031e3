/*
 * Registers UnityEngine.AnimationCurve for Lua with base System.Object and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_AnimationCurveWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimationCurve), typeof(System.Object));
		L.EndClass();
	}
}
