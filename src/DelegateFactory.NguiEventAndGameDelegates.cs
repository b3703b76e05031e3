/*
 * Turns Lua functions into the typed C# delegates expected by UI listeners, spring and centering
 * panels, wrap content, toggles, localization, asset bundle loading, model managers and pools, a
 * scene scroller, Spine skeleton rendering and System.AsyncCallback, and moves such delegates
 * across the Lua boundary. Each of these delegate types gets three members: a public factory that
 * wraps a LuaFunction, optionally paired with a LuaTable receiver, in a per-type _Event object and
 * binds the delegate to it; a Check_ method that asks TypeChecker whether the Lua stack slot at
 * pos can serve as that type; and a Push_ method that hands a delegate to ToLua.Push. The
 * factories all follow one sequence: a null function yields an inert delegate, otherwise flag
 * selects Call or CallWithSelf, and the bound delegate's MethodInfo is written back onto its
 * wrapper before returning. No field of the factory instance is read or written here; each factory
 * call builds a new wrapper object.
 */
using System;
using UnityEngine;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Builds a FloatDelegate (GameObject, float) from a Lua function; for example
    /// UIEventListener_FloatDelegate(f, t, true) wraps both f and t and binds CallWithSelf, while
    /// UIEventListener_FloatDelegate(f, t, false) wraps only f and binds Call, so t is ignored even
    /// when it is not null.
    /// </summary>
    public UIEventListener.FloatDelegate UIEventListener_FloatDelegate(LuaFunction func, LuaTable self, bool flag)
    {
		// A null function is checked before flag, so flag and self have no effect here: the caller
		// gets an empty lambda instead of null and can invoke the result without its own null
		// check.
		if (func == null)
		{
			// The lambda discards both the GameObject and the float argument; invoking it has no
			// side effect.
			UIEventListener.FloatDelegate fd = (UnityEngine.GameObject param0, System.Single param1)=>{};
			return fd;
		}
		
        // With flag false the receiver table is never passed on, so the wrapper holds only the
        // function.
        if (!flag)
        {			
            // Each call creates its own wrapper, so two delegates made from the same LuaFunction
            // do not share a wrapper object.
            DelegateFactory.UIEventListener_FloatDelegate_Event target = new DelegateFactory.UIEventListener_FloatDelegate_Event(func);
            UIEventListener.FloatDelegate d = new UIEventListener.FloatDelegate(target.Call);
			// The delegate must exist before this line, because d.Method is the MethodInfo of the
			// bound target.Call; the value is written onto the wrapper so the wrapper carries the
			// method its delegate points to.
			target.method = d.Method;
            return d;
        }
        else
        {
            // With flag true the wrapper is built with both the function and self, and the
            // delegate binds CallWithSelf instead of Call; self is passed as given, whether or not
            // it is null.
            DelegateFactory.UIEventListener_FloatDelegate_Event target = new DelegateFactory.UIEventListener_FloatDelegate_Event(func, self);
            UIEventListener.FloatDelegate d = new UIEventListener.FloatDelegate(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Reports whether the Lua value at stack index pos is acceptable as a FloatDelegate, by
    /// passing the delegate's Type to TypeChecker.CheckDelegateType; the result comes from that
    /// call unchanged.
    /// </summary>
    private bool Check_UIEventListener_FloatDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.FloatDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the delegate onto the Lua stack through ToLua.Push; this method adds no conversion of
    /// its own.
    /// </summary>
    private void Push_UIEventListener_FloatDelegate(IntPtr L, UIEventListener.FloatDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same construction as the float variant, for VectorDelegate (GameObject, Vector2); only the
    /// argument types of the wrapped call differ.
    /// </summary>
    public UIEventListener.VectorDelegate UIEventListener_VectorDelegate(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// The no-op version ignores the Vector2 argument just as it ignores the GameObject.
			UIEventListener.VectorDelegate fd = (UnityEngine.GameObject param0, UnityEngine.Vector2 param1)=>{};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.UIEventListener_VectorDelegate_Event target = new DelegateFactory.UIEventListener_VectorDelegate_Event(func);
            UIEventListener.VectorDelegate d = new UIEventListener.VectorDelegate(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            // Self-bound branch: the receiver table travels with the function into the wrapper,
            // and CallWithSelf becomes the delegate's target method.
            DelegateFactory.UIEventListener_VectorDelegate_Event target = new DelegateFactory.UIEventListener_VectorDelegate_Event(func, self);
            UIEventListener.VectorDelegate d = new UIEventListener.VectorDelegate(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for VectorDelegate, delegated entirely to TypeChecker.CheckDelegateType with this
    /// delegate's Type.
    /// </summary>
    private bool Check_UIEventListener_VectorDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.VectorDelegate), L, pos);
    }

    /// <summary>
    /// Push counterpart of the VectorDelegate factory.
    /// </summary>
    private void Push_UIEventListener_VectorDelegate(IntPtr L, UIEventListener.VectorDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for ObjectDelegate, whose two parameters are both GameObject; the null, plain and
    /// self-bound cases match the ones above.
    /// </summary>
    public UIEventListener.ObjectDelegate UIEventListener_ObjectDelegate(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// Both GameObject arguments of the no-op delegate are discarded.
			UIEventListener.ObjectDelegate fd = (UnityEngine.GameObject param0, UnityEngine.GameObject param1)=>{};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.UIEventListener_ObjectDelegate_Event target = new DelegateFactory.UIEventListener_ObjectDelegate_Event(func);
            UIEventListener.ObjectDelegate d = new UIEventListener.ObjectDelegate(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            // The MethodInfo stored on the wrapper on the following lines belongs to CallWithSelf
            // here, not to Call.
            DelegateFactory.UIEventListener_ObjectDelegate_Event target = new DelegateFactory.UIEventListener_ObjectDelegate_Event(func, self);
            UIEventListener.ObjectDelegate d = new UIEventListener.ObjectDelegate(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Answers only whether the slot at pos fits ObjectDelegate; it does not convert or remove the
    /// value.
    /// </summary>
    private bool Check_UIEventListener_ObjectDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.ObjectDelegate), L, pos);
    }

    private void Push_UIEventListener_ObjectDelegate(IntPtr L, UIEventListener.ObjectDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for KeyCodeDelegate (GameObject, KeyCode); flag false binds Call, flag true binds
    /// CallWithSelf with self stored alongside the function.
    /// </summary>
    public UIEventListener.KeyCodeDelegate UIEventListener_KeyCodeDelegate(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// Any KeyCode delivered to the no-op delegate is ignored.
			UIEventListener.KeyCodeDelegate fd = (UnityEngine.GameObject param0, UnityEngine.KeyCode param1)=>{};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.UIEventListener_KeyCodeDelegate_Event target = new DelegateFactory.UIEventListener_KeyCodeDelegate_Event(func);
            UIEventListener.KeyCodeDelegate d = new UIEventListener.KeyCodeDelegate(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.UIEventListener_KeyCodeDelegate_Event target = new DelegateFactory.UIEventListener_KeyCodeDelegate_Event(func, self);
            UIEventListener.KeyCodeDelegate d = new UIEventListener.KeyCodeDelegate(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for KeyCodeDelegate via TypeChecker.CheckDelegateType.
    /// </summary>
    private bool Check_UIEventListener_KeyCodeDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.KeyCodeDelegate), L, pos);
    }

    private void Push_UIEventListener_KeyCodeDelegate(IntPtr L, UIEventListener.KeyCodeDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SpringPanel.OnFinished, which takes no arguments, so the wrapper's Call and
    /// CallWithSelf are bound without any values to forward.
    /// </summary>
    public SpringPanel.OnFinished SpringPanel_OnFinished(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// The no-op version has an empty parameter list to match the parameterless delegate.
			SpringPanel.OnFinished fd = ()=>{};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.SpringPanel_OnFinished_Event target = new DelegateFactory.SpringPanel_OnFinished_Event(func);
            SpringPanel.OnFinished d = new SpringPanel.OnFinished(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.SpringPanel_OnFinished_Event target = new DelegateFactory.SpringPanel_OnFinished_Event(func, self);
            SpringPanel.OnFinished d = new SpringPanel.OnFinished(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for SpringPanel.OnFinished at stack index pos.
    /// </summary>
    private bool Check_SpringPanel_OnFinished(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SpringPanel.OnFinished), L, pos);
    }

    private void Push_SpringPanel_OnFinished(IntPtr L, SpringPanel.OnFinished o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UICenterOnChild.OnCenterCallback, a single-GameObject callback; the construction
    /// order is the same, wrapper first, then delegate, then MethodInfo write-back.
    /// </summary>
    public UICenterOnChild.OnCenterCallback UICenterOnChild_OnCenterCallback(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// The no-op callback drops its one GameObject argument.
			UICenterOnChild.OnCenterCallback fd = (UnityEngine.GameObject param0)=>{};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.UICenterOnChild_OnCenterCallback_Event target = new DelegateFactory.UICenterOnChild_OnCenterCallback_Event(func);
            UICenterOnChild.OnCenterCallback d = new UICenterOnChild.OnCenterCallback(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.UICenterOnChild_OnCenterCallback_Event target = new DelegateFactory.UICenterOnChild_OnCenterCallback_Event(func, self);
            UICenterOnChild.OnCenterCallback d = new UICenterOnChild.OnCenterCallback(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for OnCenterCallback through TypeChecker.CheckDelegateType.
    /// </summary>
    private bool Check_UICenterOnChild_OnCenterCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICenterOnChild.OnCenterCallback), L, pos);
    }

    private void Push_UICenterOnChild_OnCenterCallback(IntPtr L, UICenterOnChild.OnCenterCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIWrapContent.OnInitializeItem, which passes a GameObject and two Int32 values
    /// to the wrapped Lua function.
    /// </summary>
    public UIWrapContent.OnInitializeItem UIWrapContent_OnInitializeItem(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// Both integer arguments are ignored by the no-op delegate, so nothing reacts when it
			// is invoked.
			UIWrapContent.OnInitializeItem fd = (UnityEngine.GameObject param0, System.Int32 param1, System.Int32 param2)=>{};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.UIWrapContent_OnInitializeItem_Event target = new DelegateFactory.UIWrapContent_OnInitializeItem_Event(func);
            UIWrapContent.OnInitializeItem d = new UIWrapContent.OnInitializeItem(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.UIWrapContent_OnInitializeItem_Event target = new DelegateFactory.UIWrapContent_OnInitializeItem_Event(func, self);
            UIWrapContent.OnInitializeItem d = new UIWrapContent.OnInitializeItem(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for OnInitializeItem; a true result means only that TypeChecker accepts the slot
    /// for this delegate Type.
    /// </summary>
    private bool Check_UIWrapContent_OnInitializeItem(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIWrapContent.OnInitializeItem), L, pos);
    }

    private void Push_UIWrapContent_OnInitializeItem(IntPtr L, UIWrapContent.OnInitializeItem o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIToggle.Validate, the first delegate in this part that returns a value (a
    /// bool); the wrapped call supplies that value when one is bound.
    /// </summary>
    public UIToggle.Validate UIToggle_Validate(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// Unlike the void no-op delegates, this one must return something, and it returns
			// false for every input, so with a null function any caller testing the result sees
			// false.
			UIToggle.Validate fd = (System.Boolean param0)=>{return false;};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.UIToggle_Validate_Event target = new DelegateFactory.UIToggle_Validate_Event(func);
            UIToggle.Validate d = new UIToggle.Validate(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.UIToggle_Validate_Event target = new DelegateFactory.UIToggle_Validate_Event(func, self);
            UIToggle.Validate d = new UIToggle.Validate(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for UIToggle.Validate at index pos.
    /// </summary>
    private bool Check_UIToggle_Validate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIToggle.Validate), L, pos);
    }

    private void Push_UIToggle_Validate(IntPtr L, UIToggle.Validate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Localization.LoadFunction, which takes a string and returns a reference type;
    /// the bound Call or CallWithSelf supplies the returned value.
    /// </summary>
    public Localization.LoadFunction Localization_LoadFunction(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// With no function, every string argument produces null, so a caller using the result
			// must handle null.
			Localization.LoadFunction fd = (System.String param0)=>{return null;};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.Localization_LoadFunction_Event target = new DelegateFactory.Localization_LoadFunction_Event(func);
            Localization.LoadFunction d = new Localization.LoadFunction(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.Localization_LoadFunction_Event target = new DelegateFactory.Localization_LoadFunction_Event(func, self);
            Localization.LoadFunction d = new Localization.LoadFunction(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for Localization.LoadFunction via TypeChecker.CheckDelegateType.
    /// </summary>
    private bool Check_Localization_LoadFunction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Localization.LoadFunction), L, pos);
    }

    private void Push_Localization_LoadFunction(IntPtr L, Localization.LoadFunction o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Localization.OnLocalizeNotification, a parameterless void delegate built the
    /// same way as SpringPanel.OnFinished.
    /// </summary>
    public Localization.OnLocalizeNotification Localization_OnLocalizeNotification(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// Parameterless empty lambda; invoking it has no effect.
			Localization.OnLocalizeNotification fd = ()=>{};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.Localization_OnLocalizeNotification_Event target = new DelegateFactory.Localization_OnLocalizeNotification_Event(func);
            Localization.OnLocalizeNotification d = new Localization.OnLocalizeNotification(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.Localization_OnLocalizeNotification_Event target = new DelegateFactory.Localization_OnLocalizeNotification_Event(func, self);
            Localization.OnLocalizeNotification d = new Localization.OnLocalizeNotification(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for OnLocalizeNotification at stack index pos.
    /// </summary>
    private bool Check_Localization_OnLocalizeNotification(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Localization.OnLocalizeNotification), L, pos);
    }

    private void Push_Localization_OnLocalizeNotification(IntPtr L, Localization.OnLocalizeNotification o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for PelviLioAssetBundleLoader.OnLoaderLoaded, whose single argument is the loader
    /// instance itself.
    /// </summary>
    public Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded Soldevio_Resource_PelviLioAssetBundleLoader_OnLoaderLoaded(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// The loader argument passed to the no-op delegate is discarded.
			Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded fd = (Soldevio.Resource.PelviLioAssetBundleLoader param0)=>{};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.Soldevio_Resource_PelviLioAssetBundleLoader_OnLoaderLoaded_Event target = new DelegateFactory.Soldevio_Resource_PelviLioAssetBundleLoader_OnLoaderLoaded_Event(func);
            Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded d = new Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.Soldevio_Resource_PelviLioAssetBundleLoader_OnLoaderLoaded_Event target = new DelegateFactory.Soldevio_Resource_PelviLioAssetBundleLoader_OnLoaderLoaded_Event(func, self);
            Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded d = new Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for OnLoaderLoaded; only the delegate's Type is passed to TypeChecker.
    /// </summary>
    private bool Check_Soldevio_Resource_PelviLioAssetBundleLoader_OnLoaderLoaded(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded), L, pos);
    }

    private void Push_Soldevio_Resource_PelviLioAssetBundleLoader_OnLoaderLoaded(IntPtr L, Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for PelviLioUIModelManager.LoadUIFinish, which carries a GameObject and an untyped
    /// System.Object argument to the wrapped function.
    /// </summary>
    public Soldevio.Core.PelviLioUIModelManager.LoadUIFinish Soldevio_Core_PelviLioUIModelManager_LoadUIFinish(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// Both the GameObject and the Object argument are ignored by the no-op delegate.
			Soldevio.Core.PelviLioUIModelManager.LoadUIFinish fd = (UnityEngine.GameObject param0, System.Object param1)=>{};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.Soldevio_Core_PelviLioUIModelManager_LoadUIFinish_Event target = new DelegateFactory.Soldevio_Core_PelviLioUIModelManager_LoadUIFinish_Event(func);
            Soldevio.Core.PelviLioUIModelManager.LoadUIFinish d = new Soldevio.Core.PelviLioUIModelManager.LoadUIFinish(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.Soldevio_Core_PelviLioUIModelManager_LoadUIFinish_Event target = new DelegateFactory.Soldevio_Core_PelviLioUIModelManager_LoadUIFinish_Event(func, self);
            Soldevio.Core.PelviLioUIModelManager.LoadUIFinish d = new Soldevio.Core.PelviLioUIModelManager.LoadUIFinish(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for LoadUIFinish at index pos.
    /// </summary>
    private bool Check_Soldevio_Core_PelviLioUIModelManager_LoadUIFinish(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Soldevio.Core.PelviLioUIModelManager.LoadUIFinish), L, pos);
    }

    private void Push_Soldevio_Core_PelviLioUIModelManager_LoadUIFinish(IntPtr L, Soldevio.Core.PelviLioUIModelManager.LoadUIFinish o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for PelviLioGameModelPool.GetSeedFinish, a void delegate with one bool argument;
    /// unlike UIToggle.Validate it returns nothing.
    /// </summary>
    public Soldevio.Core.PelviLioGameModelPool.GetSeedFinish Soldevio_Core_PelviLioGameModelPool_GetSeedFinish(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// The bool argument is ignored and no value is returned.
			Soldevio.Core.PelviLioGameModelPool.GetSeedFinish fd = (System.Boolean param0)=>{};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.Soldevio_Core_PelviLioGameModelPool_GetSeedFinish_Event target = new DelegateFactory.Soldevio_Core_PelviLioGameModelPool_GetSeedFinish_Event(func);
            Soldevio.Core.PelviLioGameModelPool.GetSeedFinish d = new Soldevio.Core.PelviLioGameModelPool.GetSeedFinish(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.Soldevio_Core_PelviLioGameModelPool_GetSeedFinish_Event target = new DelegateFactory.Soldevio_Core_PelviLioGameModelPool_GetSeedFinish_Event(func, self);
            Soldevio.Core.PelviLioGameModelPool.GetSeedFinish d = new Soldevio.Core.PelviLioGameModelPool.GetSeedFinish(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for GetSeedFinish via TypeChecker.CheckDelegateType.
    /// </summary>
    private bool Check_Soldevio_Core_PelviLioGameModelPool_GetSeedFinish(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Soldevio.Core.PelviLioGameModelPool.GetSeedFinish), L, pos);
    }

    private void Push_Soldevio_Core_PelviLioGameModelPool_GetSeedFinish(IntPtr L, Soldevio.Core.PelviLioGameModelPool.GetSeedFinish o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for PelviLioGameModelPool.GetModeFinish, whose single argument is a
    /// PelviLioGameModelItem.
    /// </summary>
    public Soldevio.Core.PelviLioGameModelPool.GetModeFinish Soldevio_Core_PelviLioGameModelPool_GetModeFinish(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// The PelviLioGameModelItem passed in is discarded by the no-op delegate.
			Soldevio.Core.PelviLioGameModelPool.GetModeFinish fd = (Soldevio.Core.PelviLioGameModelItem param0)=>{};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.Soldevio_Core_PelviLioGameModelPool_GetModeFinish_Event target = new DelegateFactory.Soldevio_Core_PelviLioGameModelPool_GetModeFinish_Event(func);
            Soldevio.Core.PelviLioGameModelPool.GetModeFinish d = new Soldevio.Core.PelviLioGameModelPool.GetModeFinish(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.Soldevio_Core_PelviLioGameModelPool_GetModeFinish_Event target = new DelegateFactory.Soldevio_Core_PelviLioGameModelPool_GetModeFinish_Event(func, self);
            Soldevio.Core.PelviLioGameModelPool.GetModeFinish d = new Soldevio.Core.PelviLioGameModelPool.GetModeFinish(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for GetModeFinish at stack index pos.
    /// </summary>
    private bool Check_Soldevio_Core_PelviLioGameModelPool_GetModeFinish(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Soldevio.Core.PelviLioGameModelPool.GetModeFinish), L, pos);
    }

    private void Push_Soldevio_Core_PelviLioGameModelPool_GetModeFinish(IntPtr L, Soldevio.Core.PelviLioGameModelPool.GetModeFinish o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SceneScrollScript.OnMoved, a single Int32 callback.
    /// </summary>
    public SceneScrollScript.OnMoved SceneScrollScript_OnMoved(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// Whatever integer the no-op delegate receives, it has no effect.
			SceneScrollScript.OnMoved fd = (System.Int32 param0)=>{};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.SceneScrollScript_OnMoved_Event target = new DelegateFactory.SceneScrollScript_OnMoved_Event(func);
            SceneScrollScript.OnMoved d = new SceneScrollScript.OnMoved(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.SceneScrollScript_OnMoved_Event target = new DelegateFactory.SceneScrollScript_OnMoved_Event(func, self);
            SceneScrollScript.OnMoved d = new SceneScrollScript.OnMoved(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for SceneScrollScript.OnMoved through TypeChecker.
    /// </summary>
    private bool Check_SceneScrollScript_OnMoved(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SceneScrollScript.OnMoved), L, pos);
    }

    private void Push_SceneScrollScript_OnMoved(IntPtr L, SceneScrollScript.OnMoved o)
    {
        ToLua.Push(L, o);
    }
    
    /// <summary>
    /// Factory for PelviLioActiveEventListener.VoidDelegate, a parameterless callback; with flag
    /// true the receiver table is still stored even though no arguments are forwarded.
    /// </summary>
    public Soldevio.Core.PelviLioActiveEventListener.VoidDelegate Soldevio_Core_PelviLioActiveEventListener_VoidDelegate(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// Parameterless empty lambda used when no function is given.
			Soldevio.Core.PelviLioActiveEventListener.VoidDelegate fd = ()=>{};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.Soldevio_Core_PelviLioActiveEventListener_VoidDelegate_Event target = new DelegateFactory.Soldevio_Core_PelviLioActiveEventListener_VoidDelegate_Event(func);
            Soldevio.Core.PelviLioActiveEventListener.VoidDelegate d = new Soldevio.Core.PelviLioActiveEventListener.VoidDelegate(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.Soldevio_Core_PelviLioActiveEventListener_VoidDelegate_Event target = new DelegateFactory.Soldevio_Core_PelviLioActiveEventListener_VoidDelegate_Event(func, self);
            Soldevio.Core.PelviLioActiveEventListener.VoidDelegate d = new Soldevio.Core.PelviLioActiveEventListener.VoidDelegate(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for PelviLioActiveEventListener.VoidDelegate.
    /// </summary>
    private bool Check_Soldevio_Core_PelviLioActiveEventListener_VoidDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Soldevio.Core.PelviLioActiveEventListener.VoidDelegate), L, pos);
    }

    private void Push_Soldevio_Core_PelviLioActiveEventListener_VoidDelegate(IntPtr L, Soldevio.Core.PelviLioActiveEventListener.VoidDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for PelviLioActiveEventListener.BoolDelegate, a void delegate taking one bool.
    /// </summary>
    public Soldevio.Core.PelviLioActiveEventListener.BoolDelegate Soldevio_Core_PelviLioActiveEventListener_BoolDelegate(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// The bool argument is dropped and nothing is returned.
			Soldevio.Core.PelviLioActiveEventListener.BoolDelegate fd = (System.Boolean param0)=>{};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.Soldevio_Core_PelviLioActiveEventListener_BoolDelegate_Event target = new DelegateFactory.Soldevio_Core_PelviLioActiveEventListener_BoolDelegate_Event(func);
            Soldevio.Core.PelviLioActiveEventListener.BoolDelegate d = new Soldevio.Core.PelviLioActiveEventListener.BoolDelegate(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.Soldevio_Core_PelviLioActiveEventListener_BoolDelegate_Event target = new DelegateFactory.Soldevio_Core_PelviLioActiveEventListener_BoolDelegate_Event(func, self);
            Soldevio.Core.PelviLioActiveEventListener.BoolDelegate d = new Soldevio.Core.PelviLioActiveEventListener.BoolDelegate(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for PelviLioActiveEventListener.BoolDelegate at index pos.
    /// </summary>
    private bool Check_Soldevio_Core_PelviLioActiveEventListener_BoolDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Soldevio.Core.PelviLioActiveEventListener.BoolDelegate), L, pos);
    }

    private void Push_Soldevio_Core_PelviLioActiveEventListener_BoolDelegate(IntPtr L, Soldevio.Core.PelviLioActiveEventListener.BoolDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for System.AsyncCallback from the base class library, letting a Lua function receive
    /// the IAsyncResult passed to the callback.
    /// </summary>
    public System.AsyncCallback System_AsyncCallback(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// The IAsyncResult handed to the no-op callback is ignored.
			System.AsyncCallback fd = (System.IAsyncResult param0)=>{};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.System_AsyncCallback_Event target = new DelegateFactory.System_AsyncCallback_Event(func);
            System.AsyncCallback d = new System.AsyncCallback(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.System_AsyncCallback_Event target = new DelegateFactory.System_AsyncCallback_Event(func, self);
            System.AsyncCallback d = new System.AsyncCallback(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for System.AsyncCallback via TypeChecker.CheckDelegateType.
    /// </summary>
    private bool Check_System_AsyncCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.AsyncCallback), L, pos);
    }

    private void Push_System_AsyncCallback(IntPtr L, System.AsyncCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate, whose argument is the
    /// SkeletonRenderer raising the callback.
    /// </summary>
    public Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaFunction func, LuaTable self, bool flag)
    {
		if (func == null)
		{
			// The SkeletonRenderer argument is ignored by the no-op delegate.
			Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate fd = (Spine.Unity.SkeletonRenderer param0)=>{};
			return fd;
		}
		
        if (!flag)
        {			
            DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate d = new Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate(target.Call);
			target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate d = new Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate(target.CallWithSelf);
			target.method = d.Method;
            return d;
        }        
    }

    /// <summary>
    /// Type check for SkeletonRendererDelegate at stack index pos.
    /// </summary>
    private bool Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), L, pos);
    }

    /// <summary>
    /// Push counterpart for SkeletonRendererDelegate, forwarding the delegate to ToLua.Push
    /// unchanged.
    /// </summary>
    private void Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate o)
    {
        ToLua.Push(L, o);
    }
}
