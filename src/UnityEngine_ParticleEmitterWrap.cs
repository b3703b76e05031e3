/*
 * Registers ParticleEmitter with Lua, with Component as base and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_ParticleEmitterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleEmitter), typeof(UnityEngine.Component));
		L.EndClass();
	}
}
