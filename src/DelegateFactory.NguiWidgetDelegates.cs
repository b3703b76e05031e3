public partial class DelegateFactory {
    #region UICamera_GetTouchCountCallback
    /// <summary>
    /// Pushes an existing UICamera.GetTouchCountCallback onto the Lua stack of state L through the
    /// generic ToLua.Push overload. The delegate is handed over exactly as received, with no
    /// wrapping or null handling of its own here.
    /// </summary>
    private void Push_UICamera_GetTouchCountCallback(System.IntPtr L,UICamera.GetTouchCountCallback o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UICamera_GetTouchCallback
    /// <summary>
    /// Turns a Lua function into a UICamera.GetTouchCallback. The arguments pick one of three
    /// paths. A null func gives a delegate that never reaches Lua. Otherwise flag false binds the
    /// wrapper's Call, and flag true binds CallWithSelf on a wrapper that also holds self. Every
    /// path returns a non-null delegate, so callers can invoke the result without a null check.
    /// </summary>
    public UICamera.GetTouchCallback UICamera_GetTouchCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // With no Lua function, the lambda discards its argument and yields
        // default(UICamera.MouseOrTouch). Code asking this callback for a touch therefore gets
        // that default value back instead of a failure.
        if (func == null)
        {
            UICamera.GetTouchCallback result = (param0) =>
            {
                return default(UICamera.MouseOrTouch);
            };

            return result;
        }

        // When flag is false, self is never passed to the wrapper, so any table supplied alongside
        // it is ignored. Only the true branch keeps self and routes calls through CallWithSelf.
        if (!flag)
        {
            DelegateFactory.UICamera_GetTouchCallback_Event target = new DelegateFactory.UICamera_GetTouchCallback_Event(func);
            UICamera.GetTouchCallback result = target.Call;
            // Stores the MethodInfo of the delegate just created on the wrapper. The value is read
            // back from result, so here it is the wrapper's Call method.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Each call constructs a fresh wrapper object. Two delegates built from the same func
            // and self therefore have different targets and do not compare equal under delegate
            // equality. This matters if one is later used to remove the other from an event or
            // delegate chain.
            DelegateFactory.UICamera_GetTouchCallback_Event target = new DelegateFactory.UICamera_GetTouchCallback_Event(func, self);
            UICamera.GetTouchCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Reports whether the Lua value at stack index pos is acceptable as a GetTouchCallback. The
    /// test itself is left to TypeChecker.CheckDelegateType, which is given the exact delegate
    /// type.
    /// </summary>
    private bool Check_UICamera_GetTouchCallback(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchCallback), L, pos);
    }
    /// <summary>
    /// Pushes a GetTouchCallback onto the Lua stack of L unchanged, through the generic ToLua.Push
    /// overload.
    /// </summary>
    private void Push_UICamera_GetTouchCallback(System.IntPtr L, UICamera.GetTouchCallback o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UIWidget_OnDimensionsChanged
    /// <summary>
    /// Produces a parameterless UIWidget.OnDimensionsChanged from a Lua function. It follows the
    /// same three-way choice as the touch callback factory: a no-op for a null func, Call without
    /// self, or CallWithSelf with self.
    /// </summary>
    public UIWidget.OnDimensionsChanged UIWidget_OnDimensionsChanged(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // The empty void lambda keeps the result invocable when there is no function, so raising
        // the dimensions-changed notification through it does nothing.
        if (func == null)
        {
            UIWidget.OnDimensionsChanged result = () =>
            {
                return;
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.UIWidget_OnDimensionsChanged_Event target = new DelegateFactory.UIWidget_OnDimensionsChanged_Event(func);
            UIWidget.OnDimensionsChanged result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self-carrying branch gives the wrapper both the function and the table. The
            // choice between Call and CallWithSelf is fixed here, when the delegate is made, not
            // when it is invoked.
            DelegateFactory.UIWidget_OnDimensionsChanged_Event target = new DelegateFactory.UIWidget_OnDimensionsChanged_Event(func, self);
            UIWidget.OnDimensionsChanged result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for OnDimensionsChanged at Lua stack index pos, delegated to CheckDelegateType.
    /// </summary>
    private bool Check_UIWidget_OnDimensionsChanged(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIWidget.OnDimensionsChanged), L, pos);
    }
    private void Push_UIWidget_OnDimensionsChanged(System.IntPtr L, UIWidget.OnDimensionsChanged o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UIWidget_OnPostFillCallback
    /// <summary>
    /// Builds a UIWidget.OnPostFillCallback. Its lambda shape shows the delegate takes five
    /// arguments and returns nothing.
    /// </summary>
    public UIWidget.OnPostFillCallback UIWidget_OnPostFillCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // All five arguments are accepted and dropped when func is null, so a post-fill step
            // run through this delegate leaves whatever it was given untouched.
            UIWidget.OnPostFillCallback result = (param0, param1, param2, param3, param4) =>
            {
                return;
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.UIWidget_OnPostFillCallback_Event target = new DelegateFactory.UIWidget_OnPostFillCallback_Event(func);
            UIWidget.OnPostFillCallback result = target.Call;
            // Records result.Method on the wrapper before returning. The non-self branch and the
            // self branch each do this for their own bound method.
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIWidget_OnPostFillCallback_Event target = new DelegateFactory.UIWidget_OnPostFillCallback_Event(func, self);
            UIWidget.OnPostFillCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Asks CheckDelegateType whether the value at pos fits OnPostFillCallback.
    /// </summary>
    private bool Check_UIWidget_OnPostFillCallback(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIWidget.OnPostFillCallback), L, pos);
    }
    private void Push_UIWidget_OnPostFillCallback(System.IntPtr L, UIWidget.OnPostFillCallback o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UIDrawCall_OnRenderCallback
    /// <summary>
    /// Factory for UIDrawCall.OnRenderCallback, a one-argument void delegate. It uses the same
    /// null, no-self and self paths as the other factories in this class.
    /// </summary>
    public UIDrawCall.OnRenderCallback UIDrawCall_OnRenderCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The single argument is ignored by the null-function lambda, so a render callback
            // built this way has no effect.
            UIDrawCall.OnRenderCallback result = (param0) =>
            {
                return;
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.UIDrawCall_OnRenderCallback_Event target = new DelegateFactory.UIDrawCall_OnRenderCallback_Event(func);
            UIDrawCall.OnRenderCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Passing self here, and binding CallWithSelf, is what separates the flag-true result
            // from the flag-false one. The func is the same in both branches.
            DelegateFactory.UIDrawCall_OnRenderCallback_Event target = new DelegateFactory.UIDrawCall_OnRenderCallback_Event(func, self);
            UIDrawCall.OnRenderCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Lua-side type check for OnRenderCallback at position pos.
    /// </summary>
    private bool Check_UIDrawCall_OnRenderCallback(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIDrawCall.OnRenderCallback), L, pos);
    }
    private void Push_UIDrawCall_OnRenderCallback(System.IntPtr L, UIDrawCall.OnRenderCallback o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UIWidget_HitCheck
    /// <summary>
    /// Builds a UIWidget.HitCheck. It takes one argument and returns a bool, so each path has to
    /// supply a bool answer.
    /// </summary>
    public UIWidget.HitCheck UIWidget_HitCheck(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Without a Lua function, every hit test made through this delegate answers false,
            // whatever argument it receives.
            UIWidget.HitCheck result = (param0) =>
            {
                return false;
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.UIWidget_HitCheck_Event target = new DelegateFactory.UIWidget_HitCheck_Event(func);
            UIWidget.HitCheck result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self-bound variant: the wrapper keeps self, and the returned delegate points at its
            // CallWithSelf.
            DelegateFactory.UIWidget_HitCheck_Event target = new DelegateFactory.UIWidget_HitCheck_Event(func, self);
            UIWidget.HitCheck result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the Lua value at pos against the HitCheck delegate type.
    /// </summary>
    private bool Check_UIWidget_HitCheck(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIWidget.HitCheck), L, pos);
    }
    private void Push_UIWidget_HitCheck(System.IntPtr L, UIWidget.HitCheck o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region EventDelegate_Callback
    /// <summary>
    /// Factory for the parameterless EventDelegate.Callback. A null func yields an empty action,
    /// and otherwise the result is bound to Call or CallWithSelf according to flag.
    /// </summary>
    public EventDelegate.Callback EventDelegate_Callback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op action lets callers register or invoke the result even when no Lua
            // function was given.
            EventDelegate.Callback result = () =>
            {
                return;
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.EventDelegate_Callback_Event target = new DelegateFactory.EventDelegate_Callback_Event(func);
            EventDelegate.Callback result = target.Call;
            // The MethodInfo saved here belongs to the wrapper method, not to the Lua function,
            // because it comes from the C# delegate result.
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.EventDelegate_Callback_Event target = new DelegateFactory.EventDelegate_Callback_Event(func, self);
            EventDelegate.Callback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for EventDelegate.Callback at stack index pos.
    /// </summary>
    private bool Check_EventDelegate_Callback(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(EventDelegate.Callback), L, pos);
    }
    private void Push_EventDelegate_Callback(System.IntPtr L, EventDelegate.Callback o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region NxScrollPageEvent_VoidDelegate
    /// <summary>
    /// Builds NxScrollPageEvent.VoidDelegate, a void delegate with one argument, using the same
    /// null, Call and CallWithSelf selection as the other factories.
    /// </summary>
    public NxScrollPageEvent.VoidDelegate NxScrollPageEvent_VoidDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null func produces a lambda that swallows its one argument without touching Lua.
            NxScrollPageEvent.VoidDelegate result = (param0) =>
            {
                return;
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.NxScrollPageEvent_VoidDelegate_Event target = new DelegateFactory.NxScrollPageEvent_VoidDelegate_Event(func);
            NxScrollPageEvent.VoidDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Only this branch passes self to the wrapper. A self table given with flag false is
            // discarded.
            DelegateFactory.NxScrollPageEvent_VoidDelegate_Event target = new DelegateFactory.NxScrollPageEvent_VoidDelegate_Event(func, self);
            NxScrollPageEvent.VoidDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Verifies the value at pos can serve as NxScrollPageEvent.VoidDelegate.
    /// </summary>
    private bool Check_NxScrollPageEvent_VoidDelegate(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(NxScrollPageEvent.VoidDelegate), L, pos);
    }
    private void Push_NxScrollPageEvent_VoidDelegate(System.IntPtr L, NxScrollPageEvent.VoidDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region NxScrollPageEvent_BoolDelegate
    /// <summary>
    /// Wraps a Lua function as NxScrollPageEvent.BoolDelegate. The lambda shows it takes two
    /// arguments and returns void despite its name.
    /// </summary>
    public NxScrollPageEvent.BoolDelegate NxScrollPageEvent_BoolDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both arguments are ignored when no function is supplied.
            NxScrollPageEvent.BoolDelegate result = (param0, param1) =>
            {
                return;
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.NxScrollPageEvent_BoolDelegate_Event target = new DelegateFactory.NxScrollPageEvent_BoolDelegate_Event(func);
            NxScrollPageEvent.BoolDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.NxScrollPageEvent_BoolDelegate_Event target = new DelegateFactory.NxScrollPageEvent_BoolDelegate_Event(func, self);
            NxScrollPageEvent.BoolDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check at pos for NxScrollPageEvent.BoolDelegate, handed to CheckDelegateType.
    /// </summary>
    private bool Check_NxScrollPageEvent_BoolDelegate(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(NxScrollPageEvent.BoolDelegate), L, pos);
    }
    private void Push_NxScrollPageEvent_BoolDelegate(System.IntPtr L, NxScrollPageEvent.BoolDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UIProgressBar_OnDragFinished
    /// <summary>
    /// Factory for the parameterless UIProgressBar.OnDragFinished delegate.
    /// </summary>
    public UIProgressBar.OnDragFinished UIProgressBar_OnDragFinished(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With func null, the drag-finished notification through this delegate becomes an
            // empty call.
            UIProgressBar.OnDragFinished result = () =>
            {
                return;
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.UIProgressBar_OnDragFinished_Event target = new DelegateFactory.UIProgressBar_OnDragFinished_Event(func);
            UIProgressBar.OnDragFinished result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self branch creates its own wrapper, so its delegate is distinct from one made
            // with flag false for the same func.
            DelegateFactory.UIProgressBar_OnDragFinished_Event target = new DelegateFactory.UIProgressBar_OnDragFinished_Event(func, self);
            UIProgressBar.OnDragFinished result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the Lua value at pos against UIProgressBar.OnDragFinished.
    /// </summary>
    private bool Check_UIProgressBar_OnDragFinished(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIProgressBar.OnDragFinished), L, pos);
    }
    private void Push_UIProgressBar_OnDragFinished(System.IntPtr L, UIProgressBar.OnDragFinished o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UIPanel_OnGeometryUpdated
    /// <summary>
    /// Produces a parameterless UIPanel.OnGeometryUpdated through the shared three-way pattern.
    /// </summary>
    public UIPanel.OnGeometryUpdated UIPanel_OnGeometryUpdated(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // An empty lambda makes geometry-update notifications through this delegate do nothing
            // when func is null.
            UIPanel.OnGeometryUpdated result = () =>
            {
                return;
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.UIPanel_OnGeometryUpdated_Event target = new DelegateFactory.UIPanel_OnGeometryUpdated_Event(func);
            UIPanel.OnGeometryUpdated result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIPanel_OnGeometryUpdated_Event target = new DelegateFactory.UIPanel_OnGeometryUpdated_Event(func, self);
            UIPanel.OnGeometryUpdated result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Delegate type check for OnGeometryUpdated at pos.
    /// </summary>
    private bool Check_UIPanel_OnGeometryUpdated(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIPanel.OnGeometryUpdated), L, pos);
    }
    private void Push_UIPanel_OnGeometryUpdated(System.IntPtr L, UIPanel.OnGeometryUpdated o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UIPanel_OnClippingMoved
    /// <summary>
    /// Factory for UIPanel.OnClippingMoved, which takes one argument and returns nothing.
    /// </summary>
    public UIPanel.OnClippingMoved UIPanel_OnClippingMoved(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The null-function path accepts the single argument and returns immediately.
            UIPanel.OnClippingMoved result = (param0) =>
            {
                return;
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.UIPanel_OnClippingMoved_Event target = new DelegateFactory.UIPanel_OnClippingMoved_Event(func);
            UIPanel.OnClippingMoved result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIPanel_OnClippingMoved_Event target = new DelegateFactory.UIPanel_OnClippingMoved_Event(func, self);
            UIPanel.OnClippingMoved result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the value at pos for OnClippingMoved compatibility.
    /// </summary>
    private bool Check_UIPanel_OnClippingMoved(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIPanel.OnClippingMoved), L, pos);
    }
    private void Push_UIPanel_OnClippingMoved(System.IntPtr L, UIPanel.OnClippingMoved o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UIPanel_OnCreateMaterial
    /// <summary>
    /// Builds UIPanel.OnCreateMaterial. The delegate takes two arguments and returns a
    /// UnityEngine.Material.
    /// </summary>
    public UIPanel.OnCreateMaterial UIPanel_OnCreateMaterial(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // UnityEngine.Material is a class, so default(Material) is null. Any code asking this
            // no-function delegate to create a material receives null and must cope with it.
            UIPanel.OnCreateMaterial result = (param0, param1) =>
            {
                return default(UnityEngine.Material);
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.UIPanel_OnCreateMaterial_Event target = new DelegateFactory.UIPanel_OnCreateMaterial_Event(func);
            UIPanel.OnCreateMaterial result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The wrapper keeps self, and CallWithSelf supplies the Material result on this path.
            DelegateFactory.UIPanel_OnCreateMaterial_Event target = new DelegateFactory.UIPanel_OnCreateMaterial_Event(func, self);
            UIPanel.OnCreateMaterial result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check at pos for OnCreateMaterial.
    /// </summary>
    private bool Check_UIPanel_OnCreateMaterial(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIPanel.OnCreateMaterial), L, pos);
    }
    private void Push_UIPanel_OnCreateMaterial(System.IntPtr L, UIPanel.OnCreateMaterial o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UIDrawCall_OnCreateDrawCall
    /// <summary>
    /// Factory for UIDrawCall.OnCreateDrawCall, a void delegate with three arguments.
    /// </summary>
    public UIDrawCall.OnCreateDrawCall UIDrawCall_OnCreateDrawCall(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // All three arguments are dropped when func is null, so draw-call creation hooks built
            // this way perform no work.
            UIDrawCall.OnCreateDrawCall result = (param0, param1, param2) =>
            {
                return;
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.UIDrawCall_OnCreateDrawCall_Event target = new DelegateFactory.UIDrawCall_OnCreateDrawCall_Event(func);
            UIDrawCall.OnCreateDrawCall result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIDrawCall_OnCreateDrawCall_Event target = new DelegateFactory.UIDrawCall_OnCreateDrawCall_Event(func, self);
            UIDrawCall.OnCreateDrawCall result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Asks CheckDelegateType whether pos holds something usable as OnCreateDrawCall.
    /// </summary>
    private bool Check_UIDrawCall_OnCreateDrawCall(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIDrawCall.OnCreateDrawCall), L, pos);
    }
    private void Push_UIDrawCall_OnCreateDrawCall(System.IntPtr L, UIDrawCall.OnCreateDrawCall o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UILabel_ModifierFunc
    /// <summary>
    /// Wraps a Lua function as UILabel.ModifierFunc. It takes one argument and returns a string.
    /// </summary>
    public UILabel.ModifierFunc UILabel_ModifierFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(System.String) is null, so without a Lua function the modifier returns null
            // for any input rather than passing the text through. A caller that uses the result
            // directly gets null, not its original string.
            UILabel.ModifierFunc result = (param0) =>
            {
                return default(System.String);
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.UILabel_ModifierFunc_Event target = new DelegateFactory.UILabel_ModifierFunc_Event(func);
            UILabel.ModifierFunc result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self-bound path: the returned string comes through the wrapper's CallWithSelf.
            DelegateFactory.UILabel_ModifierFunc_Event target = new DelegateFactory.UILabel_ModifierFunc_Event(func, self);
            UILabel.ModifierFunc result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for UILabel.ModifierFunc at stack index pos.
    /// </summary>
    private bool Check_UILabel_ModifierFunc(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UILabel.ModifierFunc), L, pos);
    }
    private void Push_UILabel_ModifierFunc(System.IntPtr L, UILabel.ModifierFunc o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UIGrid_OnReposition
    /// <summary>
    /// Parameterless UIGrid.OnReposition factory using the same null, Call and CallWithSelf
    /// branches.
    /// </summary>
    public UIGrid.OnReposition UIGrid_OnReposition(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null func turns the reposition notification into a no-op.
            UIGrid.OnReposition result = () =>
            {
                return;
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.UIGrid_OnReposition_Event target = new DelegateFactory.UIGrid_OnReposition_Event(func);
            UIGrid.OnReposition result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIGrid_OnReposition_Event target = new DelegateFactory.UIGrid_OnReposition_Event(func, self);
            UIGrid.OnReposition result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against UIGrid.OnReposition.
    /// </summary>
    private bool Check_UIGrid_OnReposition(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIGrid.OnReposition), L, pos);
    }
    private void Push_UIGrid_OnReposition(System.IntPtr L, UIGrid.OnReposition o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region System_Comparison_UnityEngine_Transform
    /// <summary>
    /// Builds a System.Comparison&lt;UnityEngine.Transform&gt; backed by a Lua function, so Lua
    /// code can supply an ordering for Transforms.
    /// </summary>
    public System.Comparison<UnityEngine.Transform> System_Comparison_UnityEngine_Transform(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no function, every pair compares as 0, meaning equal. For example, sorting
            // transforms a, b and c with it imposes no order. With an unstable sort such as
            // List<T>.Sort, the original order is not guaranteed to survive.
            System.Comparison<UnityEngine.Transform> result = (param0, param1) =>
            {
                return default(System.Int32);
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.System_Comparison_UnityEngine_Transform_Event target = new DelegateFactory.System_Comparison_UnityEngine_Transform_Event(func);
            System.Comparison<UnityEngine.Transform> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self variant binds CallWithSelf, and its integer result is what the comparison
            // returns.
            DelegateFactory.System_Comparison_UnityEngine_Transform_Event target = new DelegateFactory.System_Comparison_UnityEngine_Transform_Event(func, self);
            System.Comparison<UnityEngine.Transform> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the value at pos against the closed generic type Comparison&lt;Transform&gt;.
    /// </summary>
    private bool Check_System_Comparison_UnityEngine_Transform(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<UnityEngine.Transform>), L, pos);
    }
    /// <summary>
    /// Pushes the comparison onto the Lua stack of L as is.
    /// </summary>
    private void Push_System_Comparison_UnityEngine_Transform(System.IntPtr L, System.Comparison<UnityEngine.Transform> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UITable_OnReposition
    /// <summary>
    /// Factory for the parameterless UITable.OnReposition.
    /// </summary>
    public UITable.OnReposition UITable_OnReposition(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // An empty lambda is used when func is null, so table reposition notifications through
            // it do nothing.
            UITable.OnReposition result = () =>
            {
                return;
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.UITable_OnReposition_Event target = new DelegateFactory.UITable_OnReposition_Event(func);
            UITable.OnReposition result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UITable_OnReposition_Event target = new DelegateFactory.UITable_OnReposition_Event(func, self);
            UITable.OnReposition result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check at pos for UITable.OnReposition.
    /// </summary>
    private bool Check_UITable_OnReposition(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UITable.OnReposition), L, pos);
    }
    private void Push_UITable_OnReposition(System.IntPtr L, UITable.OnReposition o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UIInput_OnValidate
    /// <summary>
    /// Builds UIInput.OnValidate, which takes three arguments and returns a char.
    /// </summary>
    public UIInput.OnValidate UIInput_OnValidate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(System.Char) is the character with code 0, so without a Lua function every
            // call returns that same character regardless of its three inputs.
            UIInput.OnValidate result = (param0, param1, param2) =>
            {
                return default(System.Char);
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.UIInput_OnValidate_Event target = new DelegateFactory.UIInput_OnValidate_Event(func);
            UIInput.OnValidate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The validator bound here runs through CallWithSelf with the stored self table.
            DelegateFactory.UIInput_OnValidate_Event target = new DelegateFactory.UIInput_OnValidate_Event(func, self);
            UIInput.OnValidate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks whether pos holds a value usable as UIInput.OnValidate.
    /// </summary>
    private bool Check_UIInput_OnValidate(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIInput.OnValidate), L, pos);
    }
    private void Push_UIInput_OnValidate(System.IntPtr L, UIInput.OnValidate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UIScrollView_OnDragNotification
    /// <summary>
    /// Parameterless UIScrollView.OnDragNotification factory.
    /// </summary>
    public UIScrollView.OnDragNotification UIScrollView_OnDragNotification(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null func gives an empty drag notification.
            UIScrollView.OnDragNotification result = () =>
            {
                return;
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.UIScrollView_OnDragNotification_Event target = new DelegateFactory.UIScrollView_OnDragNotification_Event(func);
            UIScrollView.OnDragNotification result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIScrollView_OnDragNotification_Event target = new DelegateFactory.UIScrollView_OnDragNotification_Event(func, self);
            UIScrollView.OnDragNotification result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for OnDragNotification at stack index pos.
    /// </summary>
    private bool Check_UIScrollView_OnDragNotification(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIScrollView.OnDragNotification), L, pos);
    }
    private void Push_UIScrollView_OnDragNotification(System.IntPtr L, UIScrollView.OnDragNotification o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UIEventListener_VoidDelegate
    /// <summary>
    /// Builds UIEventListener.VoidDelegate, a one-argument void delegate, using the shared
    /// three-way selection.
    /// </summary>
    public UIEventListener.VoidDelegate UIEventListener_VoidDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The null-function lambda ignores its argument, so events routed through it have no
            // effect.
            UIEventListener.VoidDelegate result = (param0) =>
            {
                return;
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.UIEventListener_VoidDelegate_Event target = new DelegateFactory.UIEventListener_VoidDelegate_Event(func);
            UIEventListener.VoidDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The wrapper is constructed with self, and the result targets CallWithSelf. A later
            // attempt to unsubscribe with a newly built delegate will not match this one, because
            // its target object differs.
            DelegateFactory.UIEventListener_VoidDelegate_Event target = new DelegateFactory.UIEventListener_VoidDelegate_Event(func, self);
            UIEventListener.VoidDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the value at pos against UIEventListener.VoidDelegate.
    /// </summary>
    private bool Check_UIEventListener_VoidDelegate(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIEventListener.VoidDelegate), L, pos);
    }
    private void Push_UIEventListener_VoidDelegate(System.IntPtr L, UIEventListener.VoidDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion

    #region UIEventListener_BoolDelegate
    /// <summary>
    /// Factory for UIEventListener.BoolDelegate. Like the scroll-page BoolDelegate, it takes two
    /// arguments and returns void.
    /// </summary>
    public UIEventListener.BoolDelegate UIEventListener_BoolDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both arguments are discarded when there is no Lua function.
            UIEventListener.BoolDelegate result = (param0, param1) =>
            {
                return;
            };

            return result;
        }

        if (!flag)
        {
            DelegateFactory.UIEventListener_BoolDelegate_Event target = new DelegateFactory.UIEventListener_BoolDelegate_Event(func);
            UIEventListener.BoolDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIEventListener_BoolDelegate_Event target = new DelegateFactory.UIEventListener_BoolDelegate_Event(func, self);
            UIEventListener.BoolDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check at pos for UIEventListener.BoolDelegate via CheckDelegateType.
    /// </summary>
    private bool Check_UIEventListener_BoolDelegate(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIEventListener.BoolDelegate), L, pos);
    }
    /// <summary>
    /// Pushes the BoolDelegate onto the Lua stack of L unchanged, like the other Push_ helpers.
    /// </summary>
    private void Push_UIEventListener_BoolDelegate(System.IntPtr L, UIEventListener.BoolDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    #endregion
}
