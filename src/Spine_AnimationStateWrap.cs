/*
 * Registers Spine.AnimationState with Lua, binding no members.
 */
using System;
using LuaInterface;

public class Spine_AnimationStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.AnimationState), typeof(System.Object));
		L.EndClass();
	}
}
