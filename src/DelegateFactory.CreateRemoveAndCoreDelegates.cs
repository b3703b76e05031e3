/*
 * Turns Lua functions into typed .NET delegates and takes them back out of delegate chains. A
 * caller asks CreateDelegate for a delegate type, and the static dict maps that type to a creator.
 * Every creator here follows one pattern: with no Lua function it returns a do-nothing delegate;
 * otherwise it wraps the function, and through the self overload a Lua table as well, in a new
 * per-type event object and binds that object's Call or CallWithSelf. The two RemoveDelegate
 * overloads undo one such binding by matching the LuaDelegate behind each invocation-list entry.
 * The Check_ and Push_ pairs hand each delegate type to TypeChecker and ToLua.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class DelegateFactory
{
	/// <summary>
	/// Signature shared by every creator. flag false means bind func alone and ignore self; flag
	/// true means bind func together with self. CreateDelegate always passes either false with a
	/// null self, or true with the caller's self.
	/// </summary>
	public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);
	/// <summary>
	/// Lookup from delegate type to its creator. A type must have an entry here before
	/// CreateDelegate is asked for it. Keys are exact Type objects, so System.Action&lt;int&gt; and
	/// System.Action&lt;float&gt; are separate keys and need separate entries.
	/// </summary>
	public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
	/// <summary>
	/// The creators below are instance methods, so a DelegateCreate built from one of them needs an
	/// object to bind to; this single shared instance can serve as that object.
	/// </summary>
	static DelegateFactory factory = new DelegateFactory();

	/// <summary>
	/// Builds a delegate of type t without a self table. func may be left null: the creator then
	/// returns a no-op delegate. For example, CreateDelegate(typeof(System.Predicate&lt;int&gt;))
	/// yields a predicate that answers false for every int.
	/// </summary>
	public static Delegate CreateDelegate(Type t, LuaFunction func = null)
	{
		DelegateCreate Create = null;

		// An unregistered type raises a LuaException naming the type's full name rather than
		// returning null, so a caller never silently receives a missing delegate.
		if (!dict.TryGetValue(t, out Create))
		{
			throw new LuaException(string.Format("Delegate {0} not register", t.FullName));
		}

		// false tells the creator to ignore self and bind the wrapper's Call method.
		return Create(func, null, false);
	}

	/// <summary>
	/// Same lookup and the same failure on an unregistered type as the overload above, but func is
	/// bound together with self and the wrapper's CallWithSelf is used. If func is null the creator
	/// still returns its no-op delegate and self is dropped.
	/// </summary>
	public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
	{
		DelegateCreate Create = null;

		if (!dict.TryGetValue(t, out Create))
		{
			throw new LuaException(string.Format("Delegate {0} not register", t.FullName));
		}

		return Create(func, self, true);
	}

	/// <summary>
	/// Removes from obj's invocation list the first entry whose target is a LuaDelegate wrapping
	/// func, compared with ==, regardless of which self table it carries. Entries built from
	/// ordinary .NET methods have no LuaDelegate target and are skipped. If func was added twice,
	/// one call takes out only one copy: a chain [A, f, f] becomes [A, f].
	/// </summary>
	public static Delegate RemoveDelegate(Delegate obj, LuaFunction func)
	{
		// obj must not be null, because calling GetInvocationList on a null reference throws
		// NullReferenceException before any search starts.
		Delegate[] ds = obj.GetInvocationList();

		for (int i = 0; i < ds.Length; i++)
		{
			LuaDelegate ld = ds[i].Target as LuaDelegate;

			if (ld != null && ld.func == func)
			{
				// Delegate.Remove returns null when the removed entry was the only one in the
				// chain. The caller must therefore store the returned value in place of the old
				// chain and be ready for null.
				obj = Delegate.Remove(obj, ds[i]);
				// Stopping at the first match is what limits each call to a single removal.
				break;
			}
		}

		// When no entry matches, obj comes back unchanged.
		return obj;
	}

	/// <summary>
	/// Removes dg from obj, where dg may be a freshly created wrapper rather than the instance that
	/// was originally added. An ordinary .NET delegate is removed by Delegate.Remove's own
	/// equality. A Lua-backed one is found by the Lua function and self table it wraps.
	/// </summary>
	public static Delegate RemoveDelegate(Delegate obj, Delegate dg)
	{
		LuaDelegate remove = dg.Target as LuaDelegate;

		// No LuaDelegate target means an ordinary delegate. As on the search path, the result can
		// be null (last entry removed) or obj unchanged (no equal entry).
		if (remove == null)
		{
			obj = Delegate.Remove(obj, dg);
			return obj;
		}

		// Each creator call makes a new wrapper object, so the search compares what the wrappers
		// hold rather than relying on the wrapper instance. obj must be non-null here too.
		Delegate[] ds = obj.GetInvocationList();

		for (int i = 0; i < ds.Length; i++)
		{
			LuaDelegate ld = ds[i].Target as LuaDelegate;

			// Both func and self must match. The same Lua function bound to two different tables
			// gives two entries, and only the one carrying remove's self is taken out.
			if (ld != null && ld.func == remove.func && ld.self == remove.self)
			{
				obj = Delegate.Remove(obj, ds[i]);
				// Only the first matching entry is removed; the result may be null if it was the
				// last one.
				break;
			}
		}

		return obj;
	}

	/// <summary>
	/// Creator for System.Action, and the pattern every creator below repeats. It never returns
	/// null: a null func gives an empty lambda, so a requested placeholder is always safe to
	/// invoke. Otherwise each call builds a new System_Action_Event, so two calls with the same
	/// func produce two distinct delegates. RemoveDelegate copes with this by matching the wrapped
	/// func and self rather than delegate identity.
	/// </summary>
	public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The no-op keeps no reference to func or self, so CreateDelegate(t, null, table)
			// holds on to nothing.
			System.Action fd = () => { };
			return fd;
		}

		// flag false: the event object is built from func alone and the delegate is bound to Call.
		// The self argument is never handed to the wrapper on this branch.
		if (!flag)
		{
			DelegateFactory.System_Action_Event target = new DelegateFactory.System_Action_Event(func);
			System.Action d = new System.Action(target.Call);
			// Stores the MethodInfo of the freshly bound delegate (here the wrapper's Call) on the
			// event object. The same step follows every construction below.
			target.method = d.Method;
			return d;
		}
		else
		{
			// flag true: the wrapper also receives self, and the delegate is bound to CallWithSelf
			// instead of Call.
			DelegateFactory.System_Action_Event target = new DelegateFactory.System_Action_Event(func, self);
			System.Action d = new System.Action(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Asks TypeChecker whether the Lua value at stack index pos fits System.Action; L is the raw
	/// Lua state pointer.
	/// </summary>
	bool Check_System_Action(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
	}

	/// <summary>
	/// Pushes o onto L's stack through ToLua's general Push.
	/// </summary>
	void Push_System_Action(IntPtr L, System.Action o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for UnityEngine.Events.UnityAction, which takes no arguments. A null func yields an
	/// empty lambda, and flag picks Call or CallWithSelf exactly as for System.Action.
	/// </summary>
	public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Events.UnityAction fd = () => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_Event(func);
			UnityEngine.Events.UnityAction d = new UnityEngine.Events.UnityAction(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_Event(func, self);
			UnityEngine.Events.UnityAction d = new UnityEngine.Events.UnityAction(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests the Lua value at pos against UnityAction itself, not against System.Action, even
	/// though both take no arguments.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
	}

	void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for System.Predicate&lt;int&gt;. Its null-func placeholder returns default(bool),
	/// which is false, so a filter given the placeholder keeps no element: testing 5 gives false,
	/// as does testing 0.
	/// </summary>
	public System.Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Predicate<int> fd = (int param0) => { return default(bool); };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.System_Predicate_int_Event target = new DelegateFactory.System_Predicate_int_Event(func);
			System.Predicate<int> d = new System.Predicate<int>(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Predicate_int_Event target = new DelegateFactory.System_Predicate_int_Event(func, self);
			System.Predicate<int> d = new System.Predicate<int>(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Stack check keyed on the closed generic type Predicate&lt;int&gt;; a Predicate of another
	/// element type is a different type here.
	/// </summary>
	bool Check_System_Predicate_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
	}

	void Push_System_Predicate_int(IntPtr L, System.Predicate<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for System.Action&lt;int&gt;. The null-func placeholder accepts the int and ignores
	/// it.
	/// </summary>
	public System.Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<int> fd = (int param0) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.System_Action_int_Event target = new DelegateFactory.System_Action_int_Event(func);
			System.Action<int> d = new System.Action<int>(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Action_int_Event target = new DelegateFactory.System_Action_int_Event(func, self);
			System.Action<int> d = new System.Action<int>(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
	}

	void Push_System_Action_int(IntPtr L, System.Action<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for System.Comparison&lt;int&gt;. The null-func placeholder returns 0 for any pair,
	/// so comparing 3 with 7 gives 0 and every pair counts as equal.
	/// </summary>
	public System.Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Comparison<int> fd = (int param0, int param1) => { return default(int); };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.System_Comparison_int_Event target = new DelegateFactory.System_Comparison_int_Event(func);
			System.Comparison<int> d = new System.Comparison<int>(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Comparison_int_Event target = new DelegateFactory.System_Comparison_int_Event(func, self);
			System.Comparison<int> d = new System.Comparison<int>(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Comparison_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
	}

	void Push_System_Comparison_int(IntPtr L, System.Comparison<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for System.Func&lt;int, int&gt;. The null-func placeholder maps every input to
	/// default(int), so 42 becomes 0; the value is not passed through.
	/// </summary>
	public System.Func<int, int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Func<int, int> fd = (int param0) => { return default(int); };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.System_Func_int_int_Event target = new DelegateFactory.System_Func_int_int_Event(func);
			System.Func<int, int> d = new System.Func<int, int>(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Func_int_int_Event target = new DelegateFactory.System_Func_int_int_Event(func, self);
			System.Func<int, int> d = new System.Func<int, int>(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Func_int_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Func<int, int>), L, pos);
	}

	void Push_System_Func_int_int(IntPtr L, System.Func<int, int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for Soldevio.Core.OnLuaSocketMessage, whose arguments are a ushort and a
	/// PelviLioByteReader. The null-func placeholder ignores both and leaves the reader untouched.
	/// </summary>
	public Soldevio.Core.OnLuaSocketMessage Soldevio_Core_OnLuaSocketMessage(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Soldevio.Core.OnLuaSocketMessage fd = (ushort param0, Soldevio.Core.PelviLioByteReader param1) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.Soldevio_Core_OnLuaSocketMessage_Event target = new DelegateFactory.Soldevio_Core_OnLuaSocketMessage_Event(func);
			Soldevio.Core.OnLuaSocketMessage d = new Soldevio.Core.OnLuaSocketMessage(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.Soldevio_Core_OnLuaSocketMessage_Event target = new DelegateFactory.Soldevio_Core_OnLuaSocketMessage_Event(func, self);
			Soldevio.Core.OnLuaSocketMessage d = new Soldevio.Core.OnLuaSocketMessage(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Stack check for OnLuaSocketMessage; only the delegate type differs from the checks above.
	/// </summary>
	bool Check_Soldevio_Core_OnLuaSocketMessage(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Soldevio.Core.OnLuaSocketMessage), L, pos);
	}

	void Push_Soldevio_Core_OnLuaSocketMessage(IntPtr L, Soldevio.Core.OnLuaSocketMessage o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for Soldevio.Core.TextureLoadedCall, which takes one UnityEngine.Texture. With a
	/// null func the texture is received and dropped.
	/// </summary>
	public Soldevio.Core.TextureLoadedCall Soldevio_Core_TextureLoadedCall(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Soldevio.Core.TextureLoadedCall fd = (UnityEngine.Texture param0) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.Soldevio_Core_TextureLoadedCall_Event target = new DelegateFactory.Soldevio_Core_TextureLoadedCall_Event(func);
			Soldevio.Core.TextureLoadedCall d = new Soldevio.Core.TextureLoadedCall(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.Soldevio_Core_TextureLoadedCall_Event target = new DelegateFactory.Soldevio_Core_TextureLoadedCall_Event(func, self);
			Soldevio.Core.TextureLoadedCall d = new Soldevio.Core.TextureLoadedCall(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Asks TypeChecker whether the value at pos fits TextureLoadedCall.
	/// </summary>
	bool Check_Soldevio_Core_TextureLoadedCall(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Soldevio.Core.TextureLoadedCall), L, pos);
	}

	void Push_Soldevio_Core_TextureLoadedCall(IntPtr L, Soldevio.Core.TextureLoadedCall o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for Soldevio.Core.HttpCallback, which takes a bool and a string. A null func gives a
	/// callback that discards both values.
	/// </summary>
	public Soldevio.Core.HttpCallback Soldevio_Core_HttpCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Soldevio.Core.HttpCallback fd = (bool param0, string param1) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.Soldevio_Core_HttpCallback_Event target = new DelegateFactory.Soldevio_Core_HttpCallback_Event(func);
			Soldevio.Core.HttpCallback d = new Soldevio.Core.HttpCallback(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.Soldevio_Core_HttpCallback_Event target = new DelegateFactory.Soldevio_Core_HttpCallback_Event(func, self);
			Soldevio.Core.HttpCallback d = new Soldevio.Core.HttpCallback(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Soldevio_Core_HttpCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Soldevio.Core.HttpCallback), L, pos);
	}

	void Push_Soldevio_Core_HttpCallback(IntPtr L, Soldevio.Core.HttpCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for Spine.Unity.UpdateBonesDelegate, which takes an ISkeletonAnimation. The
	/// null-func placeholder does nothing with the skeleton it is given.
	/// </summary>
	public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Spine.Unity.UpdateBonesDelegate fd = (Spine.Unity.ISkeletonAnimation param0) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event target = new DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event(func);
			Spine.Unity.UpdateBonesDelegate d = new Spine.Unity.UpdateBonesDelegate(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event target = new DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event(func, self);
			Spine.Unity.UpdateBonesDelegate d = new Spine.Unity.UpdateBonesDelegate(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Stack check keyed on Spine.Unity.UpdateBonesDelegate.
	/// </summary>
	bool Check_Spine_Unity_UpdateBonesDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate), L, pos);
	}

	void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L, Spine.Unity.UpdateBonesDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for Soldevio.Resource.ResourceCallback, which takes a UnityEngine.Object and a plain
	/// object. A null func gives a callback that drops both.
	/// </summary>
	public Soldevio.Resource.ResourceCallback Soldevio_Resource_ResourceCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Soldevio.Resource.ResourceCallback fd = (UnityEngine.Object param0, object param1) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.Soldevio_Resource_ResourceCallback_Event target = new DelegateFactory.Soldevio_Resource_ResourceCallback_Event(func);
			Soldevio.Resource.ResourceCallback d = new Soldevio.Resource.ResourceCallback(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.Soldevio_Resource_ResourceCallback_Event target = new DelegateFactory.Soldevio_Resource_ResourceCallback_Event(func, self);
			Soldevio.Resource.ResourceCallback d = new Soldevio.Resource.ResourceCallback(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Soldevio_Resource_ResourceCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Soldevio.Resource.ResourceCallback), L, pos);
	}

	void Push_Soldevio_Resource_ResourceCallback(IntPtr L, Soldevio.Resource.ResourceCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for Soldevio.Resource.UpdateFinishCallback, which takes no arguments. Its null-func
	/// placeholder is an empty lambda like System.Action's, but the result has the
	/// UpdateFinishCallback type.
	/// </summary>
	public Soldevio.Resource.UpdateFinishCallback Soldevio_Resource_UpdateFinishCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Soldevio.Resource.UpdateFinishCallback fd = () => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.Soldevio_Resource_UpdateFinishCallback_Event target = new DelegateFactory.Soldevio_Resource_UpdateFinishCallback_Event(func);
			Soldevio.Resource.UpdateFinishCallback d = new Soldevio.Resource.UpdateFinishCallback(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.Soldevio_Resource_UpdateFinishCallback_Event target = new DelegateFactory.Soldevio_Resource_UpdateFinishCallback_Event(func, self);
			Soldevio.Resource.UpdateFinishCallback d = new Soldevio.Resource.UpdateFinishCallback(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Soldevio_Resource_UpdateFinishCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Soldevio.Resource.UpdateFinishCallback), L, pos);
	}

	void Push_Soldevio_Resource_UpdateFinishCallback(IntPtr L, Soldevio.Resource.UpdateFinishCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for UnityEngine.Camera.CameraCallback, which takes the Camera. The null-func
	/// placeholder ignores that camera.
	/// </summary>
	public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Camera.CameraCallback fd = (UnityEngine.Camera param0) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.UnityEngine_Camera_CameraCallback_Event target = new DelegateFactory.UnityEngine_Camera_CameraCallback_Event(func);
			UnityEngine.Camera.CameraCallback d = new UnityEngine.Camera.CameraCallback(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UnityEngine_Camera_CameraCallback_Event target = new DelegateFactory.UnityEngine_Camera_CameraCallback_Event(func, self);
			UnityEngine.Camera.CameraCallback d = new UnityEngine.Camera.CameraCallback(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
	{
		// Stack check keyed on the nested type Camera.CameraCallback.
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
	}

	void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for UIPopupList.LegacyEvent, which takes one string. A null func gives a handler
	/// that ignores the string.
	/// </summary>
	public UIPopupList.LegacyEvent UIPopupList_LegacyEvent(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UIPopupList.LegacyEvent fd = (string param0) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.UIPopupList_LegacyEvent_Event target = new DelegateFactory.UIPopupList_LegacyEvent_Event(func);
			UIPopupList.LegacyEvent d = new UIPopupList.LegacyEvent(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UIPopupList_LegacyEvent_Event target = new DelegateFactory.UIPopupList_LegacyEvent_Event(func, self);
			UIPopupList.LegacyEvent d = new UIPopupList.LegacyEvent(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UIPopupList_LegacyEvent(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UIPopupList.LegacyEvent), L, pos);
	}

	void Push_UIPopupList_LegacyEvent(IntPtr L, UIPopupList.LegacyEvent o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for UnityEngine.Application.LowMemoryCallback, which takes no arguments. A null func
	/// gives an empty lambda.
	/// </summary>
	public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Application.LowMemoryCallback fd = () => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event target = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func);
			UnityEngine.Application.LowMemoryCallback d = new UnityEngine.Application.LowMemoryCallback(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event target = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func, self);
			UnityEngine.Application.LowMemoryCallback d = new UnityEngine.Application.LowMemoryCallback(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
	}

	void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for UnityEngine.Application.AdvertisingIdentifierCallback, which takes a string, a
	/// bool and a string. The null-func placeholder discards all three.
	/// </summary>
	public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Application.AdvertisingIdentifierCallback fd = (string param0, bool param1, string param2) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
			UnityEngine.Application.AdvertisingIdentifierCallback d = new UnityEngine.Application.AdvertisingIdentifierCallback(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
			UnityEngine.Application.AdvertisingIdentifierCallback d = new UnityEngine.Application.AdvertisingIdentifierCallback(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
	}

	void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for UnityEngine.Application.LogCallback, which takes two strings and a LogType.
	/// BuglyAgent.LogCallbackDelegate further down has the same parameter list, but the two are
	/// distinct types with their own creators.
	/// </summary>
	public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Application.LogCallback fd = (string param0, string param1, UnityEngine.LogType param2) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.UnityEngine_Application_LogCallback_Event target = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func);
			UnityEngine.Application.LogCallback d = new UnityEngine.Application.LogCallback(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UnityEngine_Application_LogCallback_Event target = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func, self);
			UnityEngine.Application.LogCallback d = new UnityEngine.Application.LogCallback(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
	}

	void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for UnityEngine.AudioClip.PCMReaderCallback, which takes a float array. The
	/// null-func placeholder leaves the array's contents as they were.
	/// </summary>
	public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.AudioClip.PCMReaderCallback fd = (float[] param0) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func);
			UnityEngine.AudioClip.PCMReaderCallback d = new UnityEngine.AudioClip.PCMReaderCallback(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
			UnityEngine.AudioClip.PCMReaderCallback d = new UnityEngine.AudioClip.PCMReaderCallback(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Stack check keyed on AudioClip.PCMReaderCallback.
	/// </summary>
	bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
	}

	void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for UnityEngine.AudioClip.PCMSetPositionCallback, which takes an int. A null func
	/// ignores the position.
	/// </summary>
	public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.AudioClip.PCMSetPositionCallback fd = (int param0) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
			UnityEngine.AudioClip.PCMSetPositionCallback d = new UnityEngine.AudioClip.PCMSetPositionCallback(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
			UnityEngine.AudioClip.PCMSetPositionCallback d = new UnityEngine.AudioClip.PCMSetPositionCallback(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
	}

	/// <summary>
	/// Creator for Spine.Unity.MeshGeneratorDelegate, which takes MeshGeneratorBuffers. The
	/// null-func placeholder leaves the buffers untouched.
	/// </summary>
	public Spine.Unity.MeshGeneratorDelegate Spine_Unity_MeshGeneratorDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Spine.Unity.MeshGeneratorDelegate fd = (Spine.Unity.MeshGeneratorBuffers param0) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event target = new DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event(func);
			Spine.Unity.MeshGeneratorDelegate d = new Spine.Unity.MeshGeneratorDelegate(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event target = new DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event(func, self);
			Spine.Unity.MeshGeneratorDelegate d = new Spine.Unity.MeshGeneratorDelegate(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Spine_Unity_MeshGeneratorDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate), L, pos);
	}

	void Push_Spine_Unity_MeshGeneratorDelegate(IntPtr L, Spine.Unity.MeshGeneratorDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for Spine.Unity.SkeletonRenderer.InstructionDelegate, which takes a
	/// SkeletonRendererInstruction. A null func ignores the instruction.
	/// </summary>
	public Spine.Unity.SkeletonRenderer.InstructionDelegate Spine_Unity_SkeletonRenderer_InstructionDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Spine.Unity.SkeletonRenderer.InstructionDelegate fd = (Spine.Unity.SkeletonRendererInstruction param0) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func);
			Spine.Unity.SkeletonRenderer.InstructionDelegate d = new Spine.Unity.SkeletonRenderer.InstructionDelegate(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func, self);
			Spine.Unity.SkeletonRenderer.InstructionDelegate d = new Spine.Unity.SkeletonRenderer.InstructionDelegate(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, int pos)
	{
		// Stack check keyed on the nested SkeletonRenderer.InstructionDelegate type.
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), L, pos);
	}

	void Push_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.InstructionDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for Spine.AnimationState.TrackEntryDelegate, which takes a TrackEntry. A null func
	/// gives a handler that ignores the entry.
	/// </summary>
	public Spine.AnimationState.TrackEntryDelegate Spine_AnimationState_TrackEntryDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Spine.AnimationState.TrackEntryDelegate fd = (Spine.TrackEntry param0) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event(func);
			Spine.AnimationState.TrackEntryDelegate d = new Spine.AnimationState.TrackEntryDelegate(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event(func, self);
			Spine.AnimationState.TrackEntryDelegate d = new Spine.AnimationState.TrackEntryDelegate(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Spine_AnimationState_TrackEntryDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryDelegate), L, pos);
	}

	void Push_Spine_AnimationState_TrackEntryDelegate(IntPtr L, Spine.AnimationState.TrackEntryDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for Spine.AnimationState.TrackEntryEventDelegate, which takes a TrackEntry and a
	/// Spine.Event. The null-func placeholder ignores both.
	/// </summary>
	public Spine.AnimationState.TrackEntryEventDelegate Spine_AnimationState_TrackEntryEventDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Spine.AnimationState.TrackEntryEventDelegate fd = (Spine.TrackEntry param0, Spine.Event param1) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event(func);
			Spine.AnimationState.TrackEntryEventDelegate d = new Spine.AnimationState.TrackEntryEventDelegate(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event(func, self);
			Spine.AnimationState.TrackEntryEventDelegate d = new Spine.AnimationState.TrackEntryEventDelegate(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryEventDelegate), L, pos);
	}

	void Push_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, Spine.AnimationState.TrackEntryEventDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for BuglyAgent.LogCallbackDelegate, which takes two strings and a LogType. It is
	/// registered and checked separately from Application.LogCallback despite the matching
	/// parameters.
	/// </summary>
	public BuglyAgent.LogCallbackDelegate BuglyAgent_LogCallbackDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			BuglyAgent.LogCallbackDelegate fd = (string param0, string param1, UnityEngine.LogType param2) => { };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.BuglyAgent_LogCallbackDelegate_Event target = new DelegateFactory.BuglyAgent_LogCallbackDelegate_Event(func);
			BuglyAgent.LogCallbackDelegate d = new BuglyAgent.LogCallbackDelegate(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.BuglyAgent_LogCallbackDelegate_Event target = new DelegateFactory.BuglyAgent_LogCallbackDelegate_Event(func, self);
			BuglyAgent.LogCallbackDelegate d = new BuglyAgent.LogCallbackDelegate(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	bool Check_BuglyAgent_LogCallbackDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(BuglyAgent.LogCallbackDelegate), L, pos);
	}

	void Push_BuglyAgent_LogCallbackDelegate(IntPtr L, BuglyAgent.LogCallbackDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for a Func returning Dictionary&lt;string, string&gt;. The null-func placeholder
	/// returns default, which is null rather than an empty dictionary, so callers of a placeholder
	/// get null back.
	/// </summary>
	public System.Func<System.Collections.Generic.Dictionary<string, string>> System_Func_System_Collections_Generic_Dictionary_string_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Func<System.Collections.Generic.Dictionary<string, string>> fd = () => { return default(System.Collections.Generic.Dictionary<string, string>); };
			return fd;
		}

		if (!flag)
		{
			DelegateFactory.System_Func_System_Collections_Generic_Dictionary_string_string_Event target = new DelegateFactory.System_Func_System_Collections_Generic_Dictionary_string_string_Event(func);
			System.Func<System.Collections.Generic.Dictionary<string, string>> d = new System.Func<System.Collections.Generic.Dictionary<string, string>>(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Func_System_Collections_Generic_Dictionary_string_string_Event target = new DelegateFactory.System_Func_System_Collections_Generic_Dictionary_string_string_Event(func, self);
			System.Func<System.Collections.Generic.Dictionary<string, string>> d = new System.Func<System.Collections.Generic.Dictionary<string, string>>(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Stack check keyed on the closed type Func&lt;Dictionary&lt;string, string&gt;&gt;.
	/// </summary>
	bool Check_System_Func_System_Collections_Generic_Dictionary_string_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Func<System.Collections.Generic.Dictionary<string, string>>), L, pos);
	}

	/// <summary>
	/// Pushes the dictionary-returning Func onto L's stack through ToLua's general Push.
	/// </summary>
	void Push_System_Func_System_Collections_Generic_Dictionary_string_string(IntPtr L, System.Func<System.Collections.Generic.Dictionary<string, string>> o)
	{
		ToLua.Push(L, o);
	}
}
