/*
 * Exposes UnityEngine.KeyCode to Lua. Register names one getter-only entry per listed key, from
 * None through JoystickButton19, plus an IntToEnum converter, and then stores this type's Push and
 * CheckType in the generic TypeTraits and StackTraits slots. Every getter pushes exactly its named
 * KeyCode member and returns 1, the count of Lua results. IntToEnum turns a plain Lua number into
 * a KeyCode, including numbers that no registered name covers. The registered strings match the C#
 * member names, so Lua code spells keys as C# does.
 */
using System;
using LuaInterface;

public class UnityEngine_KeyCodeWrap
{
	/// <summary>
	/// This must run on a LuaState before any Lua code uses these names. The RegVar order below
	/// sets only the registration order; the values pushed come from UnityEngine.KeyCode itself.
	/// </summary>
	public static void Register(LuaState L)
	{
		// This opens the enum registration that the RegVar and RegFunction calls fill and EndEnum
		// closes. Adding a key takes a RegVar here plus a matching get_ method below.
		L.BeginEnum(typeof(UnityEngine.KeyCode));
		// None is registered like any other name, and its getter pushes KeyCode.None rather than
		// nil.
		L.RegVar("None", get_None, null);
		// These are the editing and control keys. The string is what Lua sees, so it matches the
		// getter's suffix only by convention, not by any lookup.
		L.RegVar("Backspace", get_Backspace, null);
		L.RegVar("Tab", get_Tab, null);
		L.RegVar("Clear", get_Clear, null);
		L.RegVar("Return", get_Return, null);
		L.RegVar("Pause", get_Pause, null);
		L.RegVar("Escape", get_Escape, null);
		L.RegVar("Space", get_Space, null);
		// Shifted punctuation and symbol keys, registered in the same order as their getters
		// below.
		L.RegVar("Exclaim", get_Exclaim, null);
		L.RegVar("DoubleQuote", get_DoubleQuote, null);
		L.RegVar("Hash", get_Hash, null);
		L.RegVar("Dollar", get_Dollar, null);
		L.RegVar("Ampersand", get_Ampersand, null);
		L.RegVar("Quote", get_Quote, null);
		L.RegVar("LeftParen", get_LeftParen, null);
		L.RegVar("RightParen", get_RightParen, null);
		L.RegVar("Asterisk", get_Asterisk, null);
		L.RegVar("Plus", get_Plus, null);
		L.RegVar("Comma", get_Comma, null);
		L.RegVar("Minus", get_Minus, null);
		L.RegVar("Period", get_Period, null);
		L.RegVar("Slash", get_Slash, null);
		// The top-row digit keys Alpha0 to Alpha9 are separate from the Keypad0 to Keypad9 names
		// registered further down.
		L.RegVar("Alpha0", get_Alpha0, null);
		L.RegVar("Alpha1", get_Alpha1, null);
		L.RegVar("Alpha2", get_Alpha2, null);
		L.RegVar("Alpha3", get_Alpha3, null);
		L.RegVar("Alpha4", get_Alpha4, null);
		L.RegVar("Alpha5", get_Alpha5, null);
		L.RegVar("Alpha6", get_Alpha6, null);
		L.RegVar("Alpha7", get_Alpha7, null);
		L.RegVar("Alpha8", get_Alpha8, null);
		L.RegVar("Alpha9", get_Alpha9, null);
		// Colon through BackQuote fill in the remaining punctuation names.
		L.RegVar("Colon", get_Colon, null);
		L.RegVar("Semicolon", get_Semicolon, null);
		L.RegVar("Less", get_Less, null);
		// Equals here is only a Lua name string. Its getter, get_Equals, is a static method of
		// this class and neither overrides nor calls object.Equals.
		L.RegVar("Equals", get_Equals, null);
		L.RegVar("Greater", get_Greater, null);
		L.RegVar("Question", get_Question, null);
		L.RegVar("At", get_At, null);
		L.RegVar("LeftBracket", get_LeftBracket, null);
		L.RegVar("Backslash", get_Backslash, null);
		L.RegVar("RightBracket", get_RightBracket, null);
		L.RegVar("Caret", get_Caret, null);
		L.RegVar("Underscore", get_Underscore, null);
		L.RegVar("BackQuote", get_BackQuote, null);
		// These are the letter keys A through Z. Each one-letter string is a Lua name mapped to
		// the get_ method with the same suffix.
		L.RegVar("A", get_A, null);
		L.RegVar("B", get_B, null);
		L.RegVar("C", get_C, null);
		L.RegVar("D", get_D, null);
		L.RegVar("E", get_E, null);
		L.RegVar("F", get_F, null);
		L.RegVar("G", get_G, null);
		L.RegVar("H", get_H, null);
		L.RegVar("I", get_I, null);
		L.RegVar("J", get_J, null);
		L.RegVar("K", get_K, null);
		// The string "L" is a Lua name and has no link to Register's LuaState parameter L.
		// Likewise, get_L's IntPtr parameter also happens to be called L.
		L.RegVar("L", get_L, null);
		L.RegVar("M", get_M, null);
		L.RegVar("N", get_N, null);
		L.RegVar("O", get_O, null);
		L.RegVar("P", get_P, null);
		L.RegVar("Q", get_Q, null);
		L.RegVar("R", get_R, null);
		L.RegVar("S", get_S, null);
		L.RegVar("T", get_T, null);
		L.RegVar("U", get_U, null);
		L.RegVar("V", get_V, null);
		L.RegVar("W", get_W, null);
		L.RegVar("X", get_X, null);
		L.RegVar("Y", get_Y, null);
		L.RegVar("Z", get_Z, null);
		L.RegVar("Delete", get_Delete, null);
		// These are the numeric keypad keys. Keypad0 to Keypad9 are different names from Alpha0 to
		// Alpha9 and push different KeyCode members.
		L.RegVar("Keypad0", get_Keypad0, null);
		L.RegVar("Keypad1", get_Keypad1, null);
		L.RegVar("Keypad2", get_Keypad2, null);
		L.RegVar("Keypad3", get_Keypad3, null);
		L.RegVar("Keypad4", get_Keypad4, null);
		L.RegVar("Keypad5", get_Keypad5, null);
		L.RegVar("Keypad6", get_Keypad6, null);
		L.RegVar("Keypad7", get_Keypad7, null);
		L.RegVar("Keypad8", get_Keypad8, null);
		L.RegVar("Keypad9", get_Keypad9, null);
		L.RegVar("KeypadPeriod", get_KeypadPeriod, null);
		L.RegVar("KeypadDivide", get_KeypadDivide, null);
		L.RegVar("KeypadMultiply", get_KeypadMultiply, null);
		L.RegVar("KeypadMinus", get_KeypadMinus, null);
		L.RegVar("KeypadPlus", get_KeypadPlus, null);
		L.RegVar("KeypadEnter", get_KeypadEnter, null);
		L.RegVar("KeypadEquals", get_KeypadEquals, null);
		// The arrow keys, followed by the navigation keys Insert, Home, End, PageUp and PageDown.
		L.RegVar("UpArrow", get_UpArrow, null);
		L.RegVar("DownArrow", get_DownArrow, null);
		L.RegVar("RightArrow", get_RightArrow, null);
		L.RegVar("LeftArrow", get_LeftArrow, null);
		L.RegVar("Insert", get_Insert, null);
		L.RegVar("Home", get_Home, null);
		L.RegVar("End", get_End, null);
		L.RegVar("PageUp", get_PageUp, null);
		L.RegVar("PageDown", get_PageDown, null);
		// The function keys F1 to F15. Any KeyCode member without a RegVar here has no Lua name
		// and can be reached only through IntToEnum.
		L.RegVar("F1", get_F1, null);
		L.RegVar("F2", get_F2, null);
		L.RegVar("F3", get_F3, null);
		L.RegVar("F4", get_F4, null);
		L.RegVar("F5", get_F5, null);
		L.RegVar("F6", get_F6, null);
		L.RegVar("F7", get_F7, null);
		L.RegVar("F8", get_F8, null);
		L.RegVar("F9", get_F9, null);
		L.RegVar("F10", get_F10, null);
		L.RegVar("F11", get_F11, null);
		L.RegVar("F12", get_F12, null);
		L.RegVar("F13", get_F13, null);
		L.RegVar("F14", get_F14, null);
		L.RegVar("F15", get_F15, null);
		// Lock and modifier keys, where the left and right variants are separate names with
		// separate getters.
		L.RegVar("Numlock", get_Numlock, null);
		L.RegVar("CapsLock", get_CapsLock, null);
		L.RegVar("ScrollLock", get_ScrollLock, null);
		L.RegVar("RightShift", get_RightShift, null);
		L.RegVar("LeftShift", get_LeftShift, null);
		L.RegVar("RightControl", get_RightControl, null);
		L.RegVar("LeftControl", get_LeftControl, null);
		L.RegVar("RightAlt", get_RightAlt, null);
		L.RegVar("LeftAlt", get_LeftAlt, null);
		// LeftCommand, LeftApple and LeftWindows are three names with three getters, each pushing
		// its own member. If the enum gives two of them one value, Lua receives equal values from
		// both; the same holds for the Right trio below.
		L.RegVar("LeftCommand", get_LeftCommand, null);
		L.RegVar("LeftApple", get_LeftApple, null);
		L.RegVar("LeftWindows", get_LeftWindows, null);
		L.RegVar("RightCommand", get_RightCommand, null);
		L.RegVar("RightApple", get_RightApple, null);
		L.RegVar("RightWindows", get_RightWindows, null);
		// The remaining system keys before the mouse buttons.
		L.RegVar("AltGr", get_AltGr, null);
		L.RegVar("Help", get_Help, null);
		L.RegVar("Print", get_Print, null);
		L.RegVar("SysReq", get_SysReq, null);
		L.RegVar("Break", get_Break, null);
		L.RegVar("Menu", get_Menu, null);
		// Mouse buttons Mouse0 to Mouse6 are KeyCode members too, so the same enum and converter
		// handle them.
		L.RegVar("Mouse0", get_Mouse0, null);
		L.RegVar("Mouse1", get_Mouse1, null);
		L.RegVar("Mouse2", get_Mouse2, null);
		L.RegVar("Mouse3", get_Mouse3, null);
		L.RegVar("Mouse4", get_Mouse4, null);
		L.RegVar("Mouse5", get_Mouse5, null);
		L.RegVar("Mouse6", get_Mouse6, null);
		// JoystickButton0 to JoystickButton19 close the named list before IntToEnum is added.
		L.RegVar("JoystickButton0", get_JoystickButton0, null);
		L.RegVar("JoystickButton1", get_JoystickButton1, null);
		L.RegVar("JoystickButton2", get_JoystickButton2, null);
		L.RegVar("JoystickButton3", get_JoystickButton3, null);
		L.RegVar("JoystickButton4", get_JoystickButton4, null);
		L.RegVar("JoystickButton5", get_JoystickButton5, null);
		L.RegVar("JoystickButton6", get_JoystickButton6, null);
		L.RegVar("JoystickButton7", get_JoystickButton7, null);
		L.RegVar("JoystickButton8", get_JoystickButton8, null);
		L.RegVar("JoystickButton9", get_JoystickButton9, null);
		L.RegVar("JoystickButton10", get_JoystickButton10, null);
		L.RegVar("JoystickButton11", get_JoystickButton11, null);
		L.RegVar("JoystickButton12", get_JoystickButton12, null);
		L.RegVar("JoystickButton13", get_JoystickButton13, null);
		L.RegVar("JoystickButton14", get_JoystickButton14, null);
		L.RegVar("JoystickButton15", get_JoystickButton15, null);
		L.RegVar("JoystickButton16", get_JoystickButton16, null);
		L.RegVar("JoystickButton17", get_JoystickButton17, null);
		L.RegVar("JoystickButton18", get_JoystickButton18, null);
		L.RegVar("JoystickButton19", get_JoystickButton19, null);
		// IntToEnum is registered as a function, not a getter, so Lua calls it with a number. It
		// is the only path here to KeyCode values left unnamed above.
		L.RegFunction("IntToEnum", IntToEnum);
		// This closes the registration opened by BeginEnum. The trait assignments after it are
		// plain C# static assignments and do not touch the LuaState.
		L.EndEnum();
		// TypeTraits<KeyCode>.Check is a static slot of a closed generic type, so it holds one
		// checker for KeyCode alone. Calling Register again just replaces it with the same method.
		TypeTraits<UnityEngine.KeyCode>.Check = CheckType;
		// StackTraits<KeyCode>.Push likewise receives the Push method below, giving generic push
		// code a KeyCode-specific entry point.
		StackTraits<UnityEngine.KeyCode>.Push = Push;
	}

	/// <summary>
	/// Forwards to ToLua.Push. It exists so that a method with the (IntPtr, KeyCode) shape can be
	/// stored in StackTraits&lt;KeyCode&gt;.Push.
	/// </summary>
	static void Push(IntPtr L, UnityEngine.KeyCode arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Asks TypeChecker.CheckEnumType whether the Lua value at stack index pos is a KeyCode. The
	/// bool it returns is what the TypeTraits&lt;KeyCode&gt;.Check delegate hands back.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.KeyCode), L, pos);
	}

	/// <summary>
	/// The attribute marks get_None, like every getter here, as a LuaCSFunction callback that
	/// native Lua code can invoke. The getters take only the state pointer and read no arguments
	/// from the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.None);
		// Returning 1 tells Lua that there is one result, the KeyCode just pushed.
		return 1;
	}

	/// <summary>
	/// The Backspace through Space getters follow the same push-then-return-1 pattern as get_None.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Backspace(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Backspace);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Tab(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Tab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Clear(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Clear);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Return(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Return);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Pause(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Pause);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Escape(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Escape);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Space(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Space);
		return 1;
	}

	/// <summary>
	/// Symbol key getters from Exclaim to Slash, in the order they were registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Exclaim(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Exclaim);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DoubleQuote(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.DoubleQuote);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hash(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Hash);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Dollar(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Dollar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Ampersand(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Ampersand);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Quote(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Quote);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftParen(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftParen);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightParen(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightParen);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Asterisk(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Asterisk);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Plus(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Plus);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Comma(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Comma);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Minus(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Minus);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Period(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Period);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Slash(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Slash);
		return 1;
	}

	/// <summary>
	/// Digit-row getters Alpha0 to Alpha9, each pushing its own AlphaN member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha0(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha0);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha1(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha2(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha3(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha5(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha6(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha6);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha7(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha7);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha8(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha8);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha9(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha9);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Colon(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Colon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Semicolon(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Semicolon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Less(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Less);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Equals(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Equals);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Greater(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Greater);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Question(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Question);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_At(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.At);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftBracket(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftBracket);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Backslash(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Backslash);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightBracket(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightBracket);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Caret(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Caret);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Underscore(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Underscore);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackQuote(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.BackQuote);
		return 1;
	}

	/// <summary>
	/// Letter getters get_A to get_Z, one per registered letter name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.A);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.B);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_C(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.C);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_D(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.D);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_E(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.E);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_G(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.G);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_H(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.H);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_I(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.I);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_J(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.J);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_K(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.K);
		return 1;
	}

	/// <summary>
	/// Inside get_L, the parameter L is the native Lua state pointer passed to ToLua.Push, not the
	/// letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_L(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.L);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_M(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.M);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_N(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.N);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_O(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.O);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_P(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.P);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Q(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Q);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.R);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_S(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.S);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_T(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.T);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_U(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.U);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_V(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.V);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_W(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.W);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_X(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.X);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Y(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Y);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Z(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Z);
		return 1;
	}

	/// <summary>
	/// get_Delete comes before the keypad getters, mirroring the registration order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Delete(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Delete);
		return 1;
	}

	/// <summary>
	/// Keypad digit getters. Keypad0 pushes KeyCode.Keypad0, which is a different member from
	/// Alpha0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad0(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad0);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad1(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad2(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad3(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad5(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad6(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad6);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad7(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad7);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad8(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad8);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad9(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad9);
		return 1;
	}

	/// <summary>
	/// Keypad operator getters, from KeypadPeriod through KeypadEquals.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeypadPeriod(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.KeypadPeriod);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeypadDivide(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.KeypadDivide);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeypadMultiply(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.KeypadMultiply);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeypadMinus(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.KeypadMinus);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeypadPlus(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.KeypadPlus);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeypadEnter(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.KeypadEnter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeypadEquals(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.KeypadEquals);
		return 1;
	}

	/// <summary>
	/// Arrow-key getters, followed by Insert, Home, End, PageUp and PageDown.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UpArrow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.UpArrow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DownArrow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.DownArrow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightArrow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightArrow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftArrow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftArrow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Insert(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Insert);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Home(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Home);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_End(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.End);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PageUp(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.PageUp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PageDown(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.PageDown);
		return 1;
	}

	/// <summary>
	/// Function-key getters F1 to F15.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F1(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F2(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F3(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F5(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F6(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F6);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F7(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F7);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F8(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F8);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F9(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F9);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F10(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F10);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F11(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F11);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F12(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F12);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F13(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F13);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F14(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F14);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F15(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F15);
		return 1;
	}

	/// <summary>
	/// Getters for Numlock, CapsLock and ScrollLock.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Numlock(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Numlock);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CapsLock(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.CapsLock);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScrollLock(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.ScrollLock);
		return 1;
	}

	/// <summary>
	/// Modifier getters, where each side of Shift, Control and Alt has its own method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightShift(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightShift);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftShift(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftShift);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightControl(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightControl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftControl(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftControl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightAlt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightAlt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftAlt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftAlt);
		return 1;
	}

	/// <summary>
	/// Command, Apple and Windows getters for both sides. Each pushes the member whose name it
	/// carries.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftCommand(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftCommand);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftApple(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftApple);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftWindows(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftWindows);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightCommand(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightCommand);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightApple(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightApple);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightWindows(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightWindows);
		return 1;
	}

	/// <summary>
	/// AltGr and the system-key getters that follow it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AltGr(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.AltGr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Help(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Help);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Print(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Print);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysReq(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.SysReq);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Break(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Break);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Menu(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Menu);
		return 1;
	}

	/// <summary>
	/// Mouse-button getters Mouse0 to Mouse6.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mouse0(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse0);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mouse1(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mouse2(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mouse3(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mouse4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mouse5(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mouse6(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse6);
		return 1;
	}

	/// <summary>
	/// Joystick-button getters JoystickButton0 to JoystickButton19.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton0(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton0);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton1(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton2(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton3(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton5(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton6(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton6);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton7(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton7);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton8(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton8);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton9(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton9);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton10(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton10);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton11(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton11);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton12(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton12);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton13(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton13);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton14(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton14);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton15(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton15);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton16(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton16);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton17(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton17);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton18(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton18);
		return 1;
	}

	/// <summary>
	/// get_JoystickButton19 is the last getter and matches the last RegVar in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickButton19(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.JoystickButton19);
		return 1;
	}

	/// <summary>
	/// Converts Lua argument 1 to a KeyCode. Unlike the getters, it reads from the stack, so it
	/// relies on the caller passing a value in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates toward zero, e.g. 8.6 becomes 8
		// and -2.5 becomes -2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast accepts any int, so a number with no name in the list still becomes a
		// KeyCode value. For example, 8 becomes (KeyCode)8, whatever name the enum has for it, if
		// any.
		UnityEngine.KeyCode o = (UnityEngine.KeyCode)arg0;
		// The result is pushed the same way the getters push theirs, so Lua gets the same kind of
		// value from both paths.
		ToLua.Push(L, o);
		// One result: the converted KeyCode.
		return 1;
	}
}
