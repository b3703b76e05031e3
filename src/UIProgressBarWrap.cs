/*
 * Registers UIProgressBar for Lua with base UIWidgetContainer and no members.
 */
using System;
using LuaInterface;

public class UIProgressBarWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIProgressBar), typeof(UIWidgetContainer));
		L.EndClass();
	}
}
