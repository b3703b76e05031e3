public partial class DelegateFactory
{
	void Push_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Turns a Lua function into a Predicate&lt;string&gt; and has three outcomes. With no function
	/// it returns a fallback that answers false. With flag false it returns a delegate over the
	/// function alone, and with flag true one that also carries the self table. Every factory
	/// method below follows this shape and differs only in the delegate type and the fallback's
	/// return value.
	/// </summary>
	public System.Predicate<string> System_Predicate_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// A null func is not treated as an error. The caller gets a working delegate rather than
		// null, so code that invokes the result without a null check still runs.
		if (func == null)
		{
			// Because the fallback answers false for every string, List<string>.Find yields null,
			// Exists yields false, FindAll yields an empty list and RemoveAll removes nothing when
			// no function was supplied.
			System.Predicate<string> ret = (param0) =>
			{
				return false;
			};

			return ret;
		}

		// flag chooses the calling convention. When it is false, self is dropped even if a table
		// was passed: a call with a non-null self and flag false still ends up bound to Call with
		// only func stored.
		if (!flag)
		{
			// Each call builds a new wrapper, so two delegates made from the same Lua function
			// have different targets and do not compare equal. Removing a handler with -= needs
			// the exact delegate instance that was added, not a second one built here.
			DelegateFactory.System_Predicate_string_Event target = new DelegateFactory.System_Predicate_string_Event(func);
			System.Predicate<string> d = new System.Predicate<string>(target.Call);
			// Since d was created over target.Call, d.Method is that Call method. It is stored on
			// the wrapper before the delegate is returned.
			target.method = d.Method;
			return d;
		}
		else
		{
			// Both func and self are kept in the wrapper and CallWithSelf becomes the bound
			// method. A null self is passed on exactly as received.
			DelegateFactory.System_Predicate_string_Event target = new DelegateFactory.System_Predicate_string_Event(func, self);
			System.Predicate<string> d = new System.Predicate<string>(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// The answer comes entirely from TypeChecker.CheckDelegateType, given the
	/// Predicate&lt;string&gt; type, the state L and the stack index pos. This method returns that
	/// bool unchanged.
	/// </summary>
	bool Check_System_Predicate_string(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<string>), L, pos);
	}

	/// <summary>
	/// A typed entry point that hands o and the state L to ToLua.Push, with nothing checked or
	/// converted here first.
	/// </summary>
	void Push_System_Predicate_string(System.IntPtr L, System.Predicate<string> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// An Action&lt;string&gt; is built the same way. Its fallback only returns, so when no
	/// function is given, any string passed to it is dropped without effect.
	/// </summary>
	public System.Action<string> System_Action_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<string> ret = (param0) =>
			{
				return;
			};

			return ret;
		}

		// With flag false, the Action<string> wraps func alone and binds to Call. The else branch
		// keeps self as well and binds to CallWithSelf.
		if (!flag)
		{
			DelegateFactory.System_Action_string_Event target = new DelegateFactory.System_Action_string_Event(func);
			System.Action<string> d = new System.Action<string>(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Action_string_Event target = new DelegateFactory.System_Action_string_Event(func, self);
			System.Action<string> d = new System.Action<string>(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Reports whether stack slot pos of L can be taken as an Action&lt;string&gt;, leaving the
	/// decision to TypeChecker.
	/// </summary>
	bool Check_System_Action_string(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<string>), L, pos);
	}

	void Push_System_Action_string(System.IntPtr L, System.Action<string> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// A Comparison&lt;string&gt; is built from a Lua function. The comparison result is an int in
	/// which negative, zero and positive mean less, equal and greater.
	/// </summary>
	public System.Comparison<string> System_Comparison_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback returns 0 for every pair, so all strings count as equal. List<T>.Sort
			// is not stable, so with this fallback, equal elements can still change places, and
			// callers should not expect the input order to survive.
			System.Comparison<string> ret = (param0, param1) =>
			{
				return 0;
			};

			return ret;
		}

		if (!flag)
		{
			// This wrapper holds only func. Each factory call creates a fresh wrapper even for the
			// same function.
			DelegateFactory.System_Comparison_string_Event target = new DelegateFactory.System_Comparison_string_Event(func);
			System.Comparison<string> d = new System.Comparison<string>(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Comparison_string_Event target = new DelegateFactory.System_Comparison_string_Event(func, self);
			System.Comparison<string> d = new System.Comparison<string>(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Asks TypeChecker whether the value at pos fits Comparison&lt;string&gt; and returns its bool
	/// directly.
	/// </summary>
	bool Check_System_Comparison_string(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<string>), L, pos);
	}

	void Push_System_Comparison_string(System.IntPtr L, System.Comparison<string> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// The float counterpart of the string predicate above has the same three outcomes: fallback,
	/// func only, or func with self.
	/// </summary>
	public System.Predicate<float> System_Predicate_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Every float input, NaN and infinities included, gets false from the fallback.
			System.Predicate<float> ret = (param0) =>
			{
				return false;
			};

			return ret;
		}

		if (!flag)
		{
			DelegateFactory.System_Predicate_float_Event target = new DelegateFactory.System_Predicate_float_Event(func);
			System.Predicate<float> d = new System.Predicate<float>(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			// With flag set, self travels with func so that CallWithSelf can use both. The
			// returned delegate is a Predicate<float> no matter which branch built it.
			DelegateFactory.System_Predicate_float_Event target = new DelegateFactory.System_Predicate_float_Event(func, self);
			System.Predicate<float> d = new System.Predicate<float>(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks slot pos of L against the Predicate&lt;float&gt; delegate type through TypeChecker.
	/// </summary>
	bool Check_System_Predicate_float(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<float>), L, pos);
	}

	void Push_System_Predicate_float(System.IntPtr L, System.Predicate<float> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// An Action&lt;float&gt; is built from a Lua function. Its fallback takes the float and does
	/// nothing with it.
	/// </summary>
	public System.Action<float> System_Action_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<float> ret = (param0) =>
			{
				return;
			};

			return ret;
		}

		// The branch on flag decides which wrapper method becomes the delegate's method: Call when
		// flag is false, CallWithSelf when it is true.
		if (!flag)
		{
			DelegateFactory.System_Action_float_Event target = new DelegateFactory.System_Action_float_Event(func);
			System.Action<float> d = new System.Action<float>(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Action_float_Event target = new DelegateFactory.System_Action_float_Event(func, self);
			System.Action<float> d = new System.Action<float>(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_float(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<float>), L, pos);
	}

	void Push_System_Action_float(System.IntPtr L, System.Action<float> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// A Comparison&lt;float&gt; is built from a Lua function, or a fallback that reports every
	/// pair as equal.
	/// </summary>
	public System.Comparison<float> System_Comparison_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Because the fallback answers 0 for a pair such as 1.5 and -3, a sort over floats
			// with no function has no defined order. Array.Sort and List<float>.Sort can both
			// leave elements anywhere.
			System.Comparison<float> ret = (param0, param1) =>
			{
				return 0;
			};

			return ret;
		}

		if (!flag)
		{
			DelegateFactory.System_Comparison_float_Event target = new DelegateFactory.System_Comparison_float_Event(func);
			System.Comparison<float> d = new System.Comparison<float>(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Comparison_float_Event target = new DelegateFactory.System_Comparison_float_Event(func, self);
			System.Comparison<float> d = new System.Comparison<float>(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks whether the value at pos can be taken as a Comparison&lt;float&gt;. The result comes
	/// straight from TypeChecker.
	/// </summary>
	bool Check_System_Comparison_float(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<float>), L, pos);
	}

	void Push_System_Comparison_float(System.IntPtr L, System.Comparison<float> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.GetKeyStateFunc, which takes one argument and returns a
	/// bool.
	/// </summary>
	public UICamera.GetKeyStateFunc UICamera_GetKeyStateFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback answers false whatever argument it receives, so with no function, no
			// key ever reads as being in the tested state.
			UICamera.GetKeyStateFunc ret = (param0) =>
			{
				return false;
			};

			return ret;
		}

		if (!flag)
		{
			DelegateFactory.UICamera_GetKeyStateFunc_Event target = new DelegateFactory.UICamera_GetKeyStateFunc_Event(func);
			UICamera.GetKeyStateFunc d = new UICamera.GetKeyStateFunc(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_GetKeyStateFunc_Event target = new DelegateFactory.UICamera_GetKeyStateFunc_Event(func, self);
			UICamera.GetKeyStateFunc d = new UICamera.GetKeyStateFunc(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICamera_GetKeyStateFunc(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetKeyStateFunc), L, pos);
	}

	void Push_UICamera_GetKeyStateFunc(System.IntPtr L, UICamera.GetKeyStateFunc o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.GetAxisFunc, which returns a float for one argument.
	/// </summary>
	public UICamera.GetAxisFunc UICamera_GetAxisFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no function, every axis reads as 0f, so code that scales movement by this value
			// gets no movement.
			UICamera.GetAxisFunc ret = (param0) =>
			{
				return 0f;
			};

			return ret;
		}

		// A plain Lua function, with flag false, goes through Call. A method on a Lua table, with
		// flag true and self set, goes through CallWithSelf in the else branch.
		if (!flag)
		{
			DelegateFactory.UICamera_GetAxisFunc_Event target = new DelegateFactory.UICamera_GetAxisFunc_Event(func);
			UICamera.GetAxisFunc d = new UICamera.GetAxisFunc(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_GetAxisFunc_Event target = new DelegateFactory.UICamera_GetAxisFunc_Event(func, self);
			UICamera.GetAxisFunc d = new UICamera.GetAxisFunc(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICamera_GetAxisFunc(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetAxisFunc), L, pos);
	}

	void Push_UICamera_GetAxisFunc(System.IntPtr L, UICamera.GetAxisFunc o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.GetAnyKeyFunc, a delegate that takes no parameters and
	/// returns a bool.
	/// </summary>
	public UICamera.GetAnyKeyFunc UICamera_GetAnyKeyFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The parameterless fallback answers false, so with no function no key ever counts as
			// held.
			UICamera.GetAnyKeyFunc ret = () =>
			{
				return false;
			};

			return ret;
		}

		if (!flag)
		{
			DelegateFactory.UICamera_GetAnyKeyFunc_Event target = new DelegateFactory.UICamera_GetAnyKeyFunc_Event(func);
			UICamera.GetAnyKeyFunc d = new UICamera.GetAnyKeyFunc(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_GetAnyKeyFunc_Event target = new DelegateFactory.UICamera_GetAnyKeyFunc_Event(func, self);
			UICamera.GetAnyKeyFunc d = new UICamera.GetAnyKeyFunc(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICamera_GetAnyKeyFunc(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetAnyKeyFunc), L, pos);
	}

	void Push_UICamera_GetAnyKeyFunc(System.IntPtr L, UICamera.GetAnyKeyFunc o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.GetMouseDelegate, which takes one argument and returns a
	/// reference.
	/// </summary>
	public UICamera.GetMouseDelegate UICamera_GetMouseDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback returns null for every argument, so code that calls the resulting
			// delegate must accept a null result when no function was given.
			UICamera.GetMouseDelegate ret = (param0) =>
			{
				return null;
			};

			return ret;
		}

		if (!flag)
		{
			DelegateFactory.UICamera_GetMouseDelegate_Event target = new DelegateFactory.UICamera_GetMouseDelegate_Event(func);
			UICamera.GetMouseDelegate d = new UICamera.GetMouseDelegate(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_GetMouseDelegate_Event target = new DelegateFactory.UICamera_GetMouseDelegate_Event(func, self);
			UICamera.GetMouseDelegate d = new UICamera.GetMouseDelegate(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICamera_GetMouseDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetMouseDelegate), L, pos);
	}

	void Push_UICamera_GetMouseDelegate(System.IntPtr L, UICamera.GetMouseDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.GetTouchDelegate, which takes two arguments and returns a
	/// reference.
	/// </summary>
	public UICamera.GetTouchDelegate UICamera_GetTouchDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Both arguments are ignored and null comes back, just as with the mouse fallback
			// above.
			UICamera.GetTouchDelegate ret = (param0, param1) =>
			{
				return null;
			};

			return ret;
		}

		if (!flag)
		{
			DelegateFactory.UICamera_GetTouchDelegate_Event target = new DelegateFactory.UICamera_GetTouchDelegate_Event(func);
			UICamera.GetTouchDelegate d = new UICamera.GetTouchDelegate(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_GetTouchDelegate_Event target = new DelegateFactory.UICamera_GetTouchDelegate_Event(func, self);
			UICamera.GetTouchDelegate d = new UICamera.GetTouchDelegate(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICamera_GetTouchDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchDelegate), L, pos);
	}

	void Push_UICamera_GetTouchDelegate(System.IntPtr L, UICamera.GetTouchDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.RemoveTouchDelegate, which takes one argument and returns
	/// nothing.
	/// </summary>
	public UICamera.RemoveTouchDelegate UICamera_RemoveTouchDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no function, the removal request is accepted and nothing happens.
			UICamera.RemoveTouchDelegate ret = (param0) =>
			{
				return;
			};

			return ret;
		}

		if (!flag)
		{
			DelegateFactory.UICamera_RemoveTouchDelegate_Event target = new DelegateFactory.UICamera_RemoveTouchDelegate_Event(func);
			UICamera.RemoveTouchDelegate d = new UICamera.RemoveTouchDelegate(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_RemoveTouchDelegate_Event target = new DelegateFactory.UICamera_RemoveTouchDelegate_Event(func, self);
			UICamera.RemoveTouchDelegate d = new UICamera.RemoveTouchDelegate(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICamera_RemoveTouchDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.RemoveTouchDelegate), L, pos);
	}

	void Push_UICamera_RemoveTouchDelegate(System.IntPtr L, UICamera.RemoveTouchDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.OnScreenResize, a parameterless void delegate. Its fallback
	/// is a no-op.
	/// </summary>
	public UICamera.OnScreenResize UICamera_OnScreenResize(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.OnScreenResize ret = () =>
			{
				return;
			};

			return ret;
		}

		// One wrapper per call here as well. The same Lua function turned into two OnScreenResize
		// delegates gives two unequal delegates, which matters when unsubscribing.
		if (!flag)
		{
			DelegateFactory.UICamera_OnScreenResize_Event target = new DelegateFactory.UICamera_OnScreenResize_Event(func);
			UICamera.OnScreenResize d = new UICamera.OnScreenResize(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_OnScreenResize_Event target = new DelegateFactory.UICamera_OnScreenResize_Event(func, self);
			UICamera.OnScreenResize d = new UICamera.OnScreenResize(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICamera_OnScreenResize(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.OnScreenResize), L, pos);
	}

	void Push_UICamera_OnScreenResize(System.IntPtr L, UICamera.OnScreenResize o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.OnCustomInput, which has no parameters and no result. With
	/// no function it becomes an empty body.
	/// </summary>
	public UICamera.OnCustomInput UICamera_OnCustomInput(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.OnCustomInput ret = () =>
			{
				return;
			};

			return ret;
		}

		if (!flag)
		{
			DelegateFactory.UICamera_OnCustomInput_Event target = new DelegateFactory.UICamera_OnCustomInput_Event(func);
			UICamera.OnCustomInput d = new UICamera.OnCustomInput(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_OnCustomInput_Event target = new DelegateFactory.UICamera_OnCustomInput_Event(func, self);
			UICamera.OnCustomInput d = new UICamera.OnCustomInput(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICamera_OnCustomInput(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.OnCustomInput), L, pos);
	}

	void Push_UICamera_OnCustomInput(System.IntPtr L, UICamera.OnCustomInput o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.OnSchemeChange, with the same parameterless void shape and
	/// the same no-op fallback as the two above.
	/// </summary>
	public UICamera.OnSchemeChange UICamera_OnSchemeChange(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.OnSchemeChange ret = () =>
			{
				return;
			};

			return ret;
		}

		if (!flag)
		{
			DelegateFactory.UICamera_OnSchemeChange_Event target = new DelegateFactory.UICamera_OnSchemeChange_Event(func);
			UICamera.OnSchemeChange d = new UICamera.OnSchemeChange(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_OnSchemeChange_Event target = new DelegateFactory.UICamera_OnSchemeChange_Event(func, self);
			UICamera.OnSchemeChange d = new UICamera.OnSchemeChange(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICamera_OnSchemeChange(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.OnSchemeChange), L, pos);
	}

	void Push_UICamera_OnSchemeChange(System.IntPtr L, UICamera.OnSchemeChange o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.VoidDelegate, which takes one argument and returns nothing.
	/// </summary>
	public UICamera.VoidDelegate UICamera_VoidDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback ignores its single argument, so a handler slot filled from a missing
			// function reacts to nothing.
			UICamera.VoidDelegate ret = (param0) =>
			{
				return;
			};

			return ret;
		}

		if (!flag)
		{
			DelegateFactory.UICamera_VoidDelegate_Event target = new DelegateFactory.UICamera_VoidDelegate_Event(func);
			UICamera.VoidDelegate d = new UICamera.VoidDelegate(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_VoidDelegate_Event target = new DelegateFactory.UICamera_VoidDelegate_Event(func, self);
			UICamera.VoidDelegate d = new UICamera.VoidDelegate(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICamera_VoidDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.VoidDelegate), L, pos);
	}

	void Push_UICamera_VoidDelegate(System.IntPtr L, UICamera.VoidDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.BoolDelegate. The delegate takes two arguments, and the
	/// fallback discards both.
	/// </summary>
	public UICamera.BoolDelegate UICamera_BoolDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.BoolDelegate ret = (param0, param1) =>
			{
				return;
			};

			return ret;
		}

		// The bound method depends only on flag: a non-null self passed with flag false is not
		// stored in the wrapper.
		if (!flag)
		{
			DelegateFactory.UICamera_BoolDelegate_Event target = new DelegateFactory.UICamera_BoolDelegate_Event(func);
			UICamera.BoolDelegate d = new UICamera.BoolDelegate(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_BoolDelegate_Event target = new DelegateFactory.UICamera_BoolDelegate_Event(func, self);
			UICamera.BoolDelegate d = new UICamera.BoolDelegate(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICamera_BoolDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.BoolDelegate), L, pos);
	}

	void Push_UICamera_BoolDelegate(System.IntPtr L, UICamera.BoolDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.FloatDelegate, another two-argument void delegate with a
	/// do-nothing fallback.
	/// </summary>
	public UICamera.FloatDelegate UICamera_FloatDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.FloatDelegate ret = (param0, param1) =>
			{
				return;
			};

			return ret;
		}

		if (!flag)
		{
			DelegateFactory.UICamera_FloatDelegate_Event target = new DelegateFactory.UICamera_FloatDelegate_Event(func);
			UICamera.FloatDelegate d = new UICamera.FloatDelegate(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_FloatDelegate_Event target = new DelegateFactory.UICamera_FloatDelegate_Event(func, self);
			UICamera.FloatDelegate d = new UICamera.FloatDelegate(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICamera_FloatDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.FloatDelegate), L, pos);
	}

	void Push_UICamera_FloatDelegate(System.IntPtr L, UICamera.FloatDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.VectorDelegate. With no function, the returned delegate
	/// accepts its two arguments and has no effect.
	/// </summary>
	public UICamera.VectorDelegate UICamera_VectorDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.VectorDelegate ret = (param0, param1) =>
			{
				return;
			};

			return ret;
		}

		if (!flag)
		{
			DelegateFactory.UICamera_VectorDelegate_Event target = new DelegateFactory.UICamera_VectorDelegate_Event(func);
			UICamera.VectorDelegate d = new UICamera.VectorDelegate(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_VectorDelegate_Event target = new DelegateFactory.UICamera_VectorDelegate_Event(func, self);
			UICamera.VectorDelegate d = new UICamera.VectorDelegate(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICamera_VectorDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.VectorDelegate), L, pos);
	}

	void Push_UICamera_VectorDelegate(System.IntPtr L, UICamera.VectorDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.ObjectDelegate, following the same two-argument, no-result
	/// pattern.
	/// </summary>
	public UICamera.ObjectDelegate UICamera_ObjectDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.ObjectDelegate ret = (param0, param1) =>
			{
				return;
			};

			return ret;
		}

		if (!flag)
		{
			DelegateFactory.UICamera_ObjectDelegate_Event target = new DelegateFactory.UICamera_ObjectDelegate_Event(func);
			UICamera.ObjectDelegate d = new UICamera.ObjectDelegate(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_ObjectDelegate_Event target = new DelegateFactory.UICamera_ObjectDelegate_Event(func, self);
			UICamera.ObjectDelegate d = new UICamera.ObjectDelegate(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICamera_ObjectDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.ObjectDelegate), L, pos);
	}

	void Push_UICamera_ObjectDelegate(System.IntPtr L, UICamera.ObjectDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.KeyCodeDelegate, which takes two arguments and returns
	/// nothing. The fallback leaves both unused.
	/// </summary>
	public UICamera.KeyCodeDelegate UICamera_KeyCodeDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.KeyCodeDelegate ret = (param0, param1) =>
			{
				return;
			};

			return ret;
		}

		if (!flag)
		{
			DelegateFactory.UICamera_KeyCodeDelegate_Event target = new DelegateFactory.UICamera_KeyCodeDelegate_Event(func);
			UICamera.KeyCodeDelegate d = new UICamera.KeyCodeDelegate(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_KeyCodeDelegate_Event target = new DelegateFactory.UICamera_KeyCodeDelegate_Event(func, self);
			UICamera.KeyCodeDelegate d = new UICamera.KeyCodeDelegate(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICamera_KeyCodeDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.KeyCodeDelegate), L, pos);
	}

	void Push_UICamera_KeyCodeDelegate(System.IntPtr L, UICamera.KeyCodeDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.MoveDelegate, which takes one argument. Its fallback
	/// ignores that argument.
	/// </summary>
	public UICamera.MoveDelegate UICamera_MoveDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.MoveDelegate ret = (param0) =>
			{
				return;
			};

			return ret;
		}

		if (!flag)
		{
			DelegateFactory.UICamera_MoveDelegate_Event target = new DelegateFactory.UICamera_MoveDelegate_Event(func);
			UICamera.MoveDelegate d = new UICamera.MoveDelegate(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_MoveDelegate_Event target = new DelegateFactory.UICamera_MoveDelegate_Event(func, self);
			UICamera.MoveDelegate d = new UICamera.MoveDelegate(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICamera_MoveDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.MoveDelegate), L, pos);
	}

	void Push_UICamera_MoveDelegate(System.IntPtr L, UICamera.MoveDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.GetTouchCountCallback, which takes no parameters and
	/// returns an int.
	/// </summary>
	public UICamera.GetTouchCountCallback UICamera_GetTouchCountCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no function, the count reads as 0, so a loop over touches driven by this value
			// runs zero times.
			UICamera.GetTouchCountCallback ret = () =>
			{
				return 0;
			};

			return ret;
		}

		if (!flag)
		{
			DelegateFactory.UICamera_GetTouchCountCallback_Event target = new DelegateFactory.UICamera_GetTouchCountCallback_Event(func);
			UICamera.GetTouchCountCallback d = new UICamera.GetTouchCountCallback(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UICamera_GetTouchCountCallback_Event target = new DelegateFactory.UICamera_GetTouchCountCallback_Event(func, self);
			UICamera.GetTouchCountCallback d = new UICamera.GetTouchCountCallback(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Reports whether slot pos of L holds something usable as UICamera.GetTouchCountCallback,
	/// returning TypeChecker's bool as is.
	/// </summary>
	bool Check_UICamera_GetTouchCountCallback(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchCountCallback), L, pos);
	}
}
