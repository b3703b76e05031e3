/*
 * Registers ParticleRenderer with Lua, with Renderer as base and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_ParticleRendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleRenderer), typeof(UnityEngine.Renderer));
		L.EndClass();
	}
}
