/*
 * Registers ParticleSystem.MainModule with Lua as a memberless class with no base.
 */
using System;
using LuaInterface;

public class UnityEngine_ParticleSystem_MainModuleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleSystem.MainModule), null);
		L.EndClass();
	}
}
