/*
 * Registers ParticleAnimator with Lua, with Component as base and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_ParticleAnimatorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleAnimator), typeof(UnityEngine.Component));
		L.EndClass();
	}
}
