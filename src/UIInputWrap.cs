/*
 * Registers UIInput for Lua with base UIWidgetContainer and no members.
 */
using System;
using LuaInterface;

public class UIInputWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIInput), typeof(UIWidgetContainer));
		L.EndClass();
	}
}
