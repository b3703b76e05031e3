/// <summary>
/// Makes a fixed set of C# types and delegate constructors callable from a Lua state. Bind walks a
/// tree of nested modules: it calls each generated wrapper's Register, and it registers one factory
/// function per delegate type under a module path that follows the delegate's namespace or
/// declaring class. Each factory is a static method that native code can call. It reads a Lua
/// function, and optionally a table, from the stack, builds a typed delegate through
/// DelegateTraits, pushes it and returns one result. The static fields keep the factory delegates
/// after Bind returns. Bind opens and closes modules in matching pairs, so a new registration only
/// lands under the intended name if it sits inside the right BeginModule/EndModule span.
/// </summary>
public static class LuaBinder{
    /// <summary>
    /// Each of these static fields is assigned once, inside Bind, with the same LuaCSFunction
    /// instance that RegFunction receives. No method in this class reads them back. Their job is to
    /// keep each delegate object reachable after Bind returns, because after registration native
    /// code may be the only other holder of it. A new factory needs its own field here, assigned
    /// the same way.
    /// </summary>
    static LuaInterface.LuaCSFunction _UnityEngine_Events_UnityAction;
    static LuaInterface.LuaCSFunction _UnityEngine_Camera_CameraCallback;
    static LuaInterface.LuaCSFunction _UnityEngine_Application_LowMemoryCallback;
    static LuaInterface.LuaCSFunction _UnityEngine_Application_AdvertisingIdentifierCallback;
    static LuaInterface.LuaCSFunction _UnityEngine_Application_LogCallback;
    static LuaInterface.LuaCSFunction _UnityEngine_AudioClip_PCMReaderCallback;
    static LuaInterface.LuaCSFunction _UnityEngine_AudioClip_PCMSetPositionCallback;
	/// <summary>
	/// Factories for System delegates. The Lua name spells out the closed type arguments with
	/// underscores, so Func_int_int is Func&lt;int, int&gt; and Comparison_float is
	/// Comparison&lt;float&gt;.
	/// </summary>
	static LuaInterface.LuaCSFunction _System_Action;
	static LuaInterface.LuaCSFunction _System_Predicate_int;
	static LuaInterface.LuaCSFunction _System_Action_int;
	static LuaInterface.LuaCSFunction _System_Comparison_int;
	static LuaInterface.LuaCSFunction _System_Func_int_int;
	static LuaInterface.LuaCSFunction _System_Predicate_string;
	static LuaInterface.LuaCSFunction _System_Action_string;
	static LuaInterface.LuaCSFunction _System_Comparison_string;
	static LuaInterface.LuaCSFunction _System_Predicate_float;
	static LuaInterface.LuaCSFunction _System_Action_float;
	static LuaInterface.LuaCSFunction _System_Comparison_float;
	static LuaInterface.LuaCSFunction _System_Comparison_UnityEngine_Transform;
	static LuaInterface.LuaCSFunction _System_AsyncCallback;
	/// <summary>
	/// Stands for Func&lt;Dictionary&lt;string, string&gt;&gt;, a function with no arguments that
	/// returns a string-to-string dictionary, as the generic argument in its factory shows.
	/// </summary>
	static LuaInterface.LuaCSFunction _System_Func_System_Collections_Generic_Dictionary_string_string;
    /// <summary>
    /// From here the fields are grouped by the class that declares the delegate, such as UIWidget
    /// or UIPanel, matching the module opened for that class in Bind.
    /// </summary>
    static LuaInterface.LuaCSFunction _UIWidget_OnDimensionsChanged;
    static LuaInterface.LuaCSFunction _UIWidget_OnPostFillCallback;
    static LuaInterface.LuaCSFunction _UIWidget_HitCheck;
    static LuaInterface.LuaCSFunction _UIInput_OnValidate;
    static LuaInterface.LuaCSFunction _UIScrollView_OnDragNotification;
    static LuaInterface.LuaCSFunction _UIDrawCall_OnRenderCallback;
    static LuaInterface.LuaCSFunction _UIDrawCall_OnCreateDrawCall;
    static LuaInterface.LuaCSFunction _UIPanel_OnGeometryUpdated;
    static LuaInterface.LuaCSFunction _UIPanel_OnClippingMoved;
    static LuaInterface.LuaCSFunction _UIPanel_OnCreateMaterial;
    /// <summary>
    /// These fields follow the Soldevio.Resource and Soldevio.Core namespaces, plus classes nested
    /// in them such as PelviLioAssetBundleLoader and PelviLioGameModelPool.
    /// </summary>
    static LuaInterface.LuaCSFunction _Soldevio_Resource_ResourceCallback;
    static LuaInterface.LuaCSFunction _Soldevio_Resource_UpdateFinishCallback;
    static LuaInterface.LuaCSFunction _Soldevio_Resource_PelviLioAssetBundleLoader_OnLoaderLoaded;
    static LuaInterface.LuaCSFunction _Soldevio_Core_OnLuaSocketMessage;
    static LuaInterface.LuaCSFunction _Soldevio_Core_TextureLoadedCall;
    static LuaInterface.LuaCSFunction _Soldevio_Core_HttpCallback;
    static LuaInterface.LuaCSFunction _Soldevio_Core_PelviLioUIModelManager_LoadUIFinish;
    static LuaInterface.LuaCSFunction _Soldevio_Core_PelviLioGameModelPool_GetSeedFinish;
    static LuaInterface.LuaCSFunction _Soldevio_Core_PelviLioGameModelPool_GetModeFinish;
    static LuaInterface.LuaCSFunction _Soldevio_Core_PelviLioActiveEventListener_VoidDelegate;
    static LuaInterface.LuaCSFunction _Soldevio_Core_PelviLioActiveEventListener_BoolDelegate;
    /// <summary>
    /// Spine delegates come from two places: Spine.Unity (including the nested SkeletonRenderer)
    /// and Spine.AnimationState. Bind registers them in separate child modules.
    /// </summary>
    static LuaInterface.LuaCSFunction _Spine_Unity_UpdateBonesDelegate;
    static LuaInterface.LuaCSFunction _Spine_Unity_MeshGeneratorDelegate;
    static LuaInterface.LuaCSFunction _Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate;
    static LuaInterface.LuaCSFunction _Spine_Unity_SkeletonRenderer_InstructionDelegate;
    static LuaInterface.LuaCSFunction _Spine_AnimationState_TrackEntryDelegate;
    static LuaInterface.LuaCSFunction _Spine_AnimationState_TrackEntryEventDelegate;
    static LuaInterface.LuaCSFunction _UIPopupList_LegacyEvent;
    /// <summary>
    /// UICamera has the largest group: the eighteen fields from here through GetTouchCallback are
    /// all filled inside the one UICamera module in Bind.
    /// </summary>
    static LuaInterface.LuaCSFunction _UICamera_GetKeyStateFunc;
    static LuaInterface.LuaCSFunction _UICamera_GetAxisFunc;
    static LuaInterface.LuaCSFunction _UICamera_GetAnyKeyFunc;
    static LuaInterface.LuaCSFunction _UICamera_GetMouseDelegate;
    static LuaInterface.LuaCSFunction _UICamera_GetTouchDelegate;
    static LuaInterface.LuaCSFunction _UICamera_RemoveTouchDelegate;
    static LuaInterface.LuaCSFunction _UICamera_OnScreenResize;
    static LuaInterface.LuaCSFunction _UICamera_OnCustomInput;
    static LuaInterface.LuaCSFunction _UICamera_OnSchemeChange;
    static LuaInterface.LuaCSFunction _UICamera_VoidDelegate;
    static LuaInterface.LuaCSFunction _UICamera_BoolDelegate;
    static LuaInterface.LuaCSFunction _UICamera_FloatDelegate;
    static LuaInterface.LuaCSFunction _UICamera_VectorDelegate;
    static LuaInterface.LuaCSFunction _UICamera_ObjectDelegate;
    static LuaInterface.LuaCSFunction _UICamera_KeyCodeDelegate;
    static LuaInterface.LuaCSFunction _UICamera_MoveDelegate;
    static LuaInterface.LuaCSFunction _UICamera_GetTouchCountCallback;
    static LuaInterface.LuaCSFunction _UICamera_GetTouchCallback;
    static LuaInterface.LuaCSFunction _EventDelegate_Callback;
    static LuaInterface.LuaCSFunction _NxScrollPageEvent_VoidDelegate;
    static LuaInterface.LuaCSFunction _NxScrollPageEvent_BoolDelegate;
    static LuaInterface.LuaCSFunction _UIProgressBar_OnDragFinished;
    static LuaInterface.LuaCSFunction _UILabel_ModifierFunc;
    static LuaInterface.LuaCSFunction _UIGrid_OnReposition;
    static LuaInterface.LuaCSFunction _UITable_OnReposition;
    /// <summary>
    /// Six UIEventListener factories, registered together and differing only in the delegate type
    /// they build.
    /// </summary>
    static LuaInterface.LuaCSFunction _UIEventListener_VoidDelegate;
    static LuaInterface.LuaCSFunction _UIEventListener_BoolDelegate;
    static LuaInterface.LuaCSFunction _UIEventListener_FloatDelegate;
    static LuaInterface.LuaCSFunction _UIEventListener_VectorDelegate;
    static LuaInterface.LuaCSFunction _UIEventListener_ObjectDelegate;
    static LuaInterface.LuaCSFunction _UIEventListener_KeyCodeDelegate;
    static LuaInterface.LuaCSFunction _SpringPanel_OnFinished;
    static LuaInterface.LuaCSFunction _UICenterOnChild_OnCenterCallback;
    static LuaInterface.LuaCSFunction _UIWrapContent_OnInitializeItem;
    static LuaInterface.LuaCSFunction _UIToggle_Validate;
    static LuaInterface.LuaCSFunction _Localization_LoadFunction;
    static LuaInterface.LuaCSFunction _Localization_OnLocalizeNotification;
    static LuaInterface.LuaCSFunction _SceneScrollScript_OnMoved;
    /// <summary>
    /// The last field. Its factory is registered in the last module Bind opens before it closes the
    /// global module.
    /// </summary>
    static LuaInterface.LuaCSFunction _BuglyAgent_LogCallbackDelegate;

    /// <summary>
    /// Registers every wrapped type and delegate factory into L in one pass, then logs how long
    /// that took. Registration is strictly nested: each BeginModule must be closed by a matching
    /// EndModule, and every Register or RegFunction call between them lands in the innermost open
    /// module. Counting the global module, the depth reaches four, for example in
    /// System.Collections.Generic or Soldevio.Resource.PelviLioAssetBundleLoader, and returns to
    /// zero at the final EndModule.
    /// </summary>
    public static void Bind(LuaInterface.LuaState L) {

        // Starts the timer. realtimeSinceStartup counts real seconds and ignores Time.timeScale,
        // so the logged value is real registration time. For example, 2.10 here and 2.35 at the
        // end logs 0.25.
        float beginTime = UnityEngine.Time.realtimeSinceStartup;
        // A null name opens the global module. The type wrappers registered before the next
        // BeginModule are therefore filed at top level, and this module stays open until the final
        // EndModule.
        L.BeginModule(null);
		// Top-level type wrappers. Each Register call here runs while only the global module is
		// open, so none of these types gets a namespace prefix.
		LuaInterface_DebuggerWrap.Register(L);
		UIButtonWrap.Register(L);
		UIPopupListWrap.Register(L);
		UICameraWrap.Register(L);
		NGUIMathWrap.Register(L);
		NGUITextWrap.Register(L);
		UIRectWrap.Register(L);
		UIViewportWrap.Register(L);
		UIWidgetWrap.Register(L);
		UIButtonColorWrap.Register(L);
		UIButtonScaleWrap.Register(L);
		NxScrollPageWrap.Register(L);
		UIDraggableCameraWrap.Register(L);
		UIDragCameraWrap.Register(L);
		UITweenerWrap.Register(L);
		EventDelegateWrap.Register(L);
		NxScrollPageEventWrap.Register(L);
		UISliderWrap.Register(L);
		UIProgressBarWrap.Register(L);
		UIRootWrap.Register(L);
		UIPanelWrap.Register(L);
		UILabelWrap.Register(L);
		UIAnchorWrap.Register(L);
		UIAtlasWrap.Register(L);
		UIFontWrap.Register(L);
		UITextureWrap.Register(L);
		UISpriteWrap.Register(L);
		UIGridWrap.Register(L);
		UITableWrap.Register(L);
		UIInputWrap.Register(L);
		UIScrollViewWrap.Register(L);
		UIEventListenerWrap.Register(L);
		UIScrollBarWrap.Register(L);
		UICenterOnChildWrap.Register(L);
		UITextListWrap.Register(L);
		UIPlayTweenWrap.Register(L);
		UIDragScrollViewWrap.Register(L);
		UISpriteAnimationWrap.Register(L);
		UIWrapContentWrap.Register(L);
		TweenWidthWrap.Register(L);
		TweenAlphaWrap.Register(L);
		TweenColorWrap.Register(L);
		TweenRotationWrap.Register(L);
		TweenPositionWrap.Register(L);
		TweenScaleWrap.Register(L);
		TweenHeightWrap.Register(L);
		TweenLabelNumWrap.Register(L);
		TweenFillWrap.Register(L);
		TweenScrollPositionWrap.Register(L);
		TypewriterEffectWrap.Register(L);
		UIToggleWrap.Register(L);
		LocalizationWrap.Register(L);
		PelviLioLayerManagerWrap.Register(L);
		TweenBezierWrap.Register(L);
		SceneScrollScriptWrap.Register(L);
		SynchroEffectWrap.Register(L);
		PolygonalMeshWrap.Register(L);
		BuglyAgentWrap.Register(L);
		LogSeverityWrap.Register(L);
		UIWidgetContainerWrap.Register(L);
		UIBasicSpriteWrap.Register(L);
        // Opens UnityEngine inside the global module. The UnityEngine_ prefixed wrappers below are
        // filed under it until the EndModule that follows the AudioClip block.
        L.BeginModule("UnityEngine");
		UnityEngine_ComponentWrap.Register(L);
		UnityEngine_MaterialWrap.Register(L);
		UnityEngine_LightWrap.Register(L);
		UnityEngine_RigidbodyWrap.Register(L);
		UnityEngine_CameraWrap.Register(L);
		UnityEngine_AudioSourceWrap.Register(L);
		UnityEngine_GameObjectWrap.Register(L);
		UnityEngine_TransformWrap.Register(L);
		UnityEngine_BehaviourWrap.Register(L);
		UnityEngine_MonoBehaviourWrap.Register(L);
		UnityEngine_ApplicationWrap.Register(L);
		UnityEngine_PlayerPrefsWrap.Register(L);
		UnityEngine_SystemInfoWrap.Register(L);
		UnityEngine_TimeWrap.Register(L);
		UnityEngine_ResourcesWrap.Register(L);
		UnityEngine_TextureWrap.Register(L);
		UnityEngine_Texture2DWrap.Register(L);
		UnityEngine_ShaderWrap.Register(L);
		UnityEngine_RendererWrap.Register(L);
		UnityEngine_WWWWrap.Register(L);
		UnityEngine_ScreenWrap.Register(L);
		UnityEngine_CameraClearFlagsWrap.Register(L);
		UnityEngine_AudioClipWrap.Register(L);
		UnityEngine_AssetBundleWrap.Register(L);
		UnityEngine_ParticleSystemWrap.Register(L);
		UnityEngine_AsyncOperationWrap.Register(L);
		UnityEngine_SleepTimeoutWrap.Register(L);
		UnityEngine_AnimatorWrap.Register(L);
		UnityEngine_InputWrap.Register(L);
		UnityEngine_KeyCodeWrap.Register(L);
		UnityEngine_SkinnedMeshRendererWrap.Register(L);
		UnityEngine_SpaceWrap.Register(L);
		UnityEngine_ResolutionWrap.Register(L);
		UnityEngine_MeshRendererWrap.Register(L);
		UnityEngine_ParticleEmitterWrap.Register(L);
		UnityEngine_ParticleRendererWrap.Register(L);
		UnityEngine_ParticleAnimatorWrap.Register(L);
		UnityEngine_BoxCollider2DWrap.Register(L);
		UnityEngine_RuntimePlatformWrap.Register(L);
		UnityEngine_AnimationWrap.Register(L);
		UnityEngine_AnimationClipWrap.Register(L);
		UnityEngine_AnimationStateWrap.Register(L);
		UnityEngine_AnimationBlendModeWrap.Register(L);
		UnityEngine_QueueModeWrap.Register(L);
		UnityEngine_PlayModeWrap.Register(L);
		UnityEngine_WrapModeWrap.Register(L);
		UnityEngine_QualitySettingsWrap.Register(L);
		UnityEngine_RenderSettingsWrap.Register(L);
		UnityEngine_BlendWeightsWrap.Register(L);
		UnityEngine_RenderTextureWrap.Register(L);
		UnityEngine_SpriteRendererWrap.Register(L);
		UnityEngine_LineRendererWrap.Register(L);
		UnityEngine_AnimationCurveWrap.Register(L);
		UnityEngine_KeyframeWrap.Register(L);
		UnityEngine_Collider2DWrap.Register(L);
		UnityEngine_TrackedReferenceWrap.Register(L);
		UnityEngine_ScriptableObjectWrap.Register(L);
        // ParticleSystem is opened as a child of UnityEngine, so MainModule is filed beneath
        // UnityEngine.ParticleSystem. It is closed straight away to return to UnityEngine.
        L.BeginModule("ParticleSystem");
		UnityEngine_ParticleSystem_MainModuleWrap.Register(L);
		L.EndModule();
        // Nested delegate types are exposed by opening a module named after their declaring type.
        // Events holds only the UnityAction factory.
        L.BeginModule("Events");
        // The assignment inside the argument stores the new LuaCSFunction in its static field and
        // passes that same instance to RegFunction, so the field and the registration refer to one
        // object.
        L.RegFunction("UnityAction", _UnityEngine_Events_UnityAction = new LuaInterface.LuaCSFunction(UnityEngine_Events_UnityAction));
        L.EndModule();
        L.BeginModule("Camera");
        L.RegFunction("CameraCallback", _UnityEngine_Camera_CameraCallback = new LuaInterface.LuaCSFunction(UnityEngine_Camera_CameraCallback));
        L.EndModule();
        // Application gets three factories. All three must come before this module's EndModule, or
        // they would land directly in UnityEngine.
        L.BeginModule("Application");
        L.RegFunction("LowMemoryCallback", _UnityEngine_Application_LowMemoryCallback = new LuaInterface.LuaCSFunction(UnityEngine_Application_LowMemoryCallback));
        L.RegFunction("AdvertisingIdentifierCallback", _UnityEngine_Application_AdvertisingIdentifierCallback = new LuaInterface.LuaCSFunction(UnityEngine_Application_AdvertisingIdentifierCallback));
        L.RegFunction("LogCallback", _UnityEngine_Application_LogCallback = new LuaInterface.LuaCSFunction(UnityEngine_Application_LogCallback));
        L.EndModule();
        // AudioClip's two PCM factories end the UnityEngine section. The EndModule after them
        // closes AudioClip, and the next one closes UnityEngine itself.
        L.BeginModule("AudioClip");
        L.RegFunction("PCMReaderCallback", _UnityEngine_AudioClip_PCMReaderCallback = new LuaInterface.LuaCSFunction(UnityEngine_AudioClip_PCMReaderCallback));
        L.RegFunction("PCMSetPositionCallback", _UnityEngine_AudioClip_PCMSetPositionCallback = new LuaInterface.LuaCSFunction(UnityEngine_AudioClip_PCMSetPositionCallback));
        L.EndModule();
        // Closes UnityEngine. The current module is the global one again until System opens.
        L.EndModule();
        // The System module holds one class wrapper and fourteen delegate factories whose Lua
        // names encode generic arguments with underscores.
        L.BeginModule("System");
		// The class wrapper is registered first; the factories that follow share this module with
		// it.
		System_MarshalByRefObjectWrap.Register(L);
        L.RegFunction("Action", _System_Action = new LuaInterface.LuaCSFunction(System_Action));
        L.RegFunction("Predicate_int", _System_Predicate_int = new LuaInterface.LuaCSFunction(System_Predicate_int));
        L.RegFunction("Action_int", _System_Action_int = new LuaInterface.LuaCSFunction(System_Action_int));
        L.RegFunction("Comparison_int", _System_Comparison_int = new LuaInterface.LuaCSFunction(System_Comparison_int));
        L.RegFunction("Func_int_int", _System_Func_int_int = new LuaInterface.LuaCSFunction(System_Func_int_int));
        L.RegFunction("Predicate_string", _System_Predicate_string = new LuaInterface.LuaCSFunction(System_Predicate_string));
        L.RegFunction("Action_string", _System_Action_string = new LuaInterface.LuaCSFunction(System_Action_string));
        L.RegFunction("Comparison_string", _System_Comparison_string = new LuaInterface.LuaCSFunction(System_Comparison_string));
        L.RegFunction("Predicate_float", _System_Predicate_float = new LuaInterface.LuaCSFunction(System_Predicate_float));
        L.RegFunction("Action_float", _System_Action_float = new LuaInterface.LuaCSFunction(System_Action_float));
        L.RegFunction("Comparison_float", _System_Comparison_float = new LuaInterface.LuaCSFunction(System_Comparison_float));
        L.RegFunction("Comparison_UnityEngine_Transform", _System_Comparison_UnityEngine_Transform = new LuaInterface.LuaCSFunction(System_Comparison_UnityEngine_Transform));
        L.RegFunction("AsyncCallback", _System_AsyncCallback = new LuaInterface.LuaCSFunction(System_AsyncCallback));
        L.RegFunction("Func_System_Collections_Generic_Dictionary_string_string", _System_Func_System_Collections_Generic_Dictionary_string_string = new LuaInterface.LuaCSFunction(System_Func_System_Collections_Generic_Dictionary_string_string));
        // Opens two levels for System.Collections.Generic. The List wrappers below therefore need
        // both EndModule calls before IO can open as a sibling under System.
        L.BeginModule("Collections");
        L.BeginModule("Generic");
		System_Collections_Generic_List_intWrap.Register(L);
		System_Collections_Generic_List_stringWrap.Register(L);
		System_Collections_Generic_List_floatWrap.Register(L);
        L.EndModule();
        L.EndModule();
        // IO is a sibling of Collections under System and holds the MemoryStream and Stream
        // wrappers.
        L.BeginModule("IO");
		System_IO_MemoryStreamWrap.Register(L);
		System_IO_StreamWrap.Register(L);
        L.EndModule();
        // Closes System and returns to the global module for the per-class modules that follow.
        L.EndModule();
        // UIRoot's class wrapper was registered at top level earlier. Reopening a module with that
        // name here files its nested Constraint and Scaling wrappers under UIRoot.
        L.BeginModule("UIRoot");
		UIRoot_ConstraintWrap.Register(L);
		UIRoot_ScalingWrap.Register(L);
        L.EndModule();
        // The UIWidget module combines a nested Pivot wrapper with three delegate factories.
        L.BeginModule("UIWidget");
		UIWidget_PivotWrap.Register(L);
        L.RegFunction("OnDimensionsChanged", _UIWidget_OnDimensionsChanged = new LuaInterface.LuaCSFunction(UIWidget_OnDimensionsChanged));
        L.RegFunction("OnPostFillCallback", _UIWidget_OnPostFillCallback = new LuaInterface.LuaCSFunction(UIWidget_OnPostFillCallback));
        L.RegFunction("HitCheck", _UIWidget_HitCheck = new LuaInterface.LuaCSFunction(UIWidget_HitCheck));
        L.EndModule();
        L.BeginModule("UIButtonColor");
		UIButtonColor_StateWrap.Register(L);
        L.EndModule();
        // UIInput gets three nested-type wrappers followed by the OnValidate factory.
        L.BeginModule("UIInput");
		UIInput_KeyboardTypeWrap.Register(L);
		UIInput_ValidationWrap.Register(L);
		UIInput_InputTypeWrap.Register(L);
        L.RegFunction("OnValidate", _UIInput_OnValidate = new LuaInterface.LuaCSFunction(UIInput_OnValidate));
        L.EndModule();
        L.BeginModule("UIScrollView");
		UIScrollView_MovementWrap.Register(L);
		UIScrollView_DragEffectWrap.Register(L);
        L.RegFunction("OnDragNotification", _UIScrollView_OnDragNotification = new LuaInterface.LuaCSFunction(UIScrollView_OnDragNotification));
        L.EndModule();
        L.BeginModule("NxScrollPage");
		NxScrollPage_MovementWrap.Register(L);
        L.EndModule();
        // UIDrawCall gets its Clipping wrapper and two callback factories.
        L.BeginModule("UIDrawCall");
		UIDrawCall_ClippingWrap.Register(L);
        L.RegFunction("OnRenderCallback", _UIDrawCall_OnRenderCallback = new LuaInterface.LuaCSFunction(UIDrawCall_OnRenderCallback));
        L.RegFunction("OnCreateDrawCall", _UIDrawCall_OnCreateDrawCall = new LuaInterface.LuaCSFunction(UIDrawCall_OnCreateDrawCall));
        L.EndModule();
        L.BeginModule("UITweener");
		UITweener_StyleWrap.Register(L);
		UITweener_MethodWrap.Register(L);
        L.EndModule();
        L.BeginModule("UIBasicSprite");
		UIBasicSprite_TypeWrap.Register(L);
		UIBasicSprite_FlipWrap.Register(L);
		UIBasicSprite_FillDirectionWrap.Register(L);
		UIBasicSprite_AdvancedTypeWrap.Register(L);
        L.EndModule();
        // UIPanel gets its RenderQueue wrapper and three delegate factories.
        L.BeginModule("UIPanel");
		UIPanel_RenderQueueWrap.Register(L);
        L.RegFunction("OnGeometryUpdated", _UIPanel_OnGeometryUpdated = new LuaInterface.LuaCSFunction(UIPanel_OnGeometryUpdated));
        L.RegFunction("OnClippingMoved", _UIPanel_OnClippingMoved = new LuaInterface.LuaCSFunction(UIPanel_OnClippingMoved));
        L.RegFunction("OnCreateMaterial", _UIPanel_OnCreateMaterial = new LuaInterface.LuaCSFunction(UIPanel_OnCreateMaterial));
        L.EndModule();
        // Soldevio is opened once and holds Resource, Core and SDK as children. The EndModule
        // after SDK closes it.
        L.BeginModule("Soldevio");
        // Resource holds three wrappers and two factories. Its child PelviLioAssetBundleLoader
        // module is opened and closed before Resource itself closes.
        L.BeginModule("Resource");
		Soldevio_Resource_PelviLioResourceManagerWrap.Register(L);
		Soldevio_Resource_SilentDownManagerWrap.Register(L);
		Soldevio_Resource_UpdateParmsDataWrap.Register(L);
        L.RegFunction("ResourceCallback", _Soldevio_Resource_ResourceCallback = new LuaInterface.LuaCSFunction(Soldevio_Resource_ResourceCallback));
        L.RegFunction("UpdateFinishCallback", _Soldevio_Resource_UpdateFinishCallback = new LuaInterface.LuaCSFunction(Soldevio_Resource_UpdateFinishCallback));
        L.BeginModule("PelviLioAssetBundleLoader");
        L.RegFunction("OnLoaderLoaded", _Soldevio_Resource_PelviLioAssetBundleLoader_OnLoaderLoaded = new LuaInterface.LuaCSFunction(Soldevio_Resource_PelviLioAssetBundleLoader_OnLoaderLoaded));
        L.EndModule();
        // Closes Resource. Core opens next as its sibling under Soldevio.
        L.EndModule();
        // Core carries most of the Soldevio wrappers, including the PelviLioSingleton_ wrappers.
        // It then registers three factories directly and opens four child modules for nested
        // types.
        L.BeginModule("Core");
		Soldevio_Core_PelviLioUIModelManagerWrap.Register(L);
		Soldevio_Core_PelviLioIconModelPoolWrap.Register(L);
		Soldevio_Core_PelviLioGameModelPoolWrap.Register(L);
		Soldevio_Core_PelviLioSoundManagerWrap.Register(L);
		Soldevio_Core_PelviLioShaderManagerWrap.Register(L);
		Soldevio_Core_PelviLioHttpMgrWrap.Register(L);
		Soldevio_Core_PelviLioGameNetWorkWrap.Register(L);
		Soldevio_Core_PelviLioLuaToCsInterfaceWrap.Register(L);
		Soldevio_Core_PelviLioObjComToolsWrap.Register(L);
		Soldevio_Core_NxTweenerWrap.Register(L);
		Soldevio_Core_NxTweenAphaWrap.Register(L);
		Soldevio_Core_NxTweenPositionWrap.Register(L);
		Soldevio_Core_NxTweenScaleWrap.Register(L);
		Soldevio_Core_NxTweenPhysicsWrap.Register(L);
		Soldevio_Core_TweenLabelShowWrap.Register(L);
		Soldevio_Core_PelviLioActiveEventListenerWrap.Register(L);
		Soldevio_Core_PelviLioSortBehaviorWrap.Register(L);
		Soldevio_Core_PelviLioSpineSortBehaviorWrap.Register(L);
		Soldevio_Core_PelviLioParticleClipWrap.Register(L);
		Soldevio_Core_PelviLioSpineClipWrap.Register(L);
		Soldevio_Core_PelviLioGameModelItemWrap.Register(L);
		Soldevio_Core_PelviLioKeyWordToolsWrap.Register(L);
		Soldevio_Core_PelviLioByteReaderWrap.Register(L);
		Soldevio_Core_PelviLioByteWriterWrap.Register(L);
		Soldevio_Core_PelviLioRecordManagerWrap.Register(L);
		Soldevio_Core_PelviLioRecordInterfaceWrap.Register(L);
		Soldevio_Core_PelviLioSingleton_PelviLioLayerManagerWrap.Register(L);
		Soldevio_Core_PelviLioSingleton_Soldevio_Core_PelviLioUIModelManagerWrap.Register(L);
		Soldevio_Core_PelviLioSingleton_Soldevio_Core_PelviLioIconModelPoolWrap.Register(L);
		Soldevio_Core_PelviLioSingleton_Soldevio_Core_PelviLioGameModelPoolWrap.Register(L);
		Soldevio_Core_PelviLioSingleton_Soldevio_Core_PelviLioShaderManagerWrap.Register(L);
		Soldevio_Core_PelviLioSingleton_Soldevio_Core_PelviLioGameNetWorkWrap.Register(L);
		Soldevio_Core_PelviLioSingleton_Soldevio_Core_PelviLioLuaToCsInterfaceWrap.Register(L);
		Soldevio_Core_PelviLioSingleton_Soldevio_Core_PelviLioKeyWordToolsWrap.Register(L);
		Soldevio_Core_PelviLioBasicByteOperationWrap.Register(L);
        // These three factories belong directly to Soldevio.Core, so they are registered before
        // any child module opens.
        L.RegFunction("OnLuaSocketMessage", _Soldevio_Core_OnLuaSocketMessage = new LuaInterface.LuaCSFunction(Soldevio_Core_OnLuaSocketMessage));
        L.RegFunction("TextureLoadedCall", _Soldevio_Core_TextureLoadedCall = new LuaInterface.LuaCSFunction(Soldevio_Core_TextureLoadedCall));
        L.RegFunction("HttpCallback", _Soldevio_Core_HttpCallback = new LuaInterface.LuaCSFunction(Soldevio_Core_HttpCallback));
        // The four child modules of Core follow. Each is closed before the next opens, so all four
        // are siblings.
        L.BeginModule("NxTweener");
		Soldevio_Core_NxTweener_StyleWrap.Register(L);
        L.EndModule();
        L.BeginModule("PelviLioUIModelManager");
        L.RegFunction("LoadUIFinish", _Soldevio_Core_PelviLioUIModelManager_LoadUIFinish = new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioUIModelManager_LoadUIFinish));
        L.EndModule();
        L.BeginModule("PelviLioGameModelPool");
        L.RegFunction("GetSeedFinish", _Soldevio_Core_PelviLioGameModelPool_GetSeedFinish = new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioGameModelPool_GetSeedFinish));
        L.RegFunction("GetModeFinish", _Soldevio_Core_PelviLioGameModelPool_GetModeFinish = new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioGameModelPool_GetModeFinish));
        L.EndModule();
        L.BeginModule("PelviLioActiveEventListener");
        L.RegFunction("VoidDelegate", _Soldevio_Core_PelviLioActiveEventListener_VoidDelegate = new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioActiveEventListener_VoidDelegate));
        L.RegFunction("BoolDelegate", _Soldevio_Core_PelviLioActiveEventListener_BoolDelegate = new LuaInterface.LuaCSFunction(Soldevio_Core_PelviLioActiveEventListener_BoolDelegate));
        L.EndModule();
        // Closes Core. SDK opens next as another child of Soldevio.
        L.EndModule();
        L.BeginModule("SDK");
		Soldevio_SDK_PelviLioSDKInterfaceWrap.Register(L);
        L.EndModule();
        // Closes Soldevio and returns to the global module.
        L.EndModule();
        // Spine holds a Unity child, with three wrappers, two factories and a nested
        // SkeletonRenderer module, and an AnimationState child.
        L.BeginModule("Spine");
		Spine_AnimationStateWrap.Register(L);
        L.BeginModule("Unity");
		Spine_Unity_SkeletonDataAssetWrap.Register(L);
		Spine_Unity_SkeletonRendererWrap.Register(L);
		Spine_Unity_SkeletonAnimationWrap.Register(L);
        L.RegFunction("UpdateBonesDelegate", _Spine_Unity_UpdateBonesDelegate = new LuaInterface.LuaCSFunction(Spine_Unity_UpdateBonesDelegate));
        L.RegFunction("MeshGeneratorDelegate", _Spine_Unity_MeshGeneratorDelegate = new LuaInterface.LuaCSFunction(Spine_Unity_MeshGeneratorDelegate));
        L.BeginModule("SkeletonRenderer");
        L.RegFunction("SkeletonRendererDelegate", _Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate = new LuaInterface.LuaCSFunction(Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
        L.RegFunction("InstructionDelegate", _Spine_Unity_SkeletonRenderer_InstructionDelegate = new LuaInterface.LuaCSFunction(Spine_Unity_SkeletonRenderer_InstructionDelegate));
        L.EndModule();
        // This EndModule leaves Spine.Unity, so the AnimationState module opened next is
        // Spine.AnimationState rather than Spine.Unity.AnimationState.
        L.EndModule();
        L.BeginModule("AnimationState");
        L.RegFunction("TrackEntryDelegate", _Spine_AnimationState_TrackEntryDelegate = new LuaInterface.LuaCSFunction(Spine_AnimationState_TrackEntryDelegate));
        L.RegFunction("TrackEntryEventDelegate", _Spine_AnimationState_TrackEntryEventDelegate = new LuaInterface.LuaCSFunction(Spine_AnimationState_TrackEntryEventDelegate));
        L.EndModule();
        L.EndModule();
        // The remaining modules are single-level, one per class that declares delegate types, and
        // each closes before the next opens.
        L.BeginModule("UIPopupList");
        L.RegFunction("LegacyEvent", _UIPopupList_LegacyEvent = new LuaInterface.LuaCSFunction(UIPopupList_LegacyEvent));
        L.EndModule();
        // UICamera registers eighteen factories in one module, matching the eighteen UICamera
        // fields.
        L.BeginModule("UICamera");
        L.RegFunction("GetKeyStateFunc", _UICamera_GetKeyStateFunc = new LuaInterface.LuaCSFunction(UICamera_GetKeyStateFunc));
        L.RegFunction("GetAxisFunc", _UICamera_GetAxisFunc = new LuaInterface.LuaCSFunction(UICamera_GetAxisFunc));
        L.RegFunction("GetAnyKeyFunc", _UICamera_GetAnyKeyFunc = new LuaInterface.LuaCSFunction(UICamera_GetAnyKeyFunc));
        L.RegFunction("GetMouseDelegate", _UICamera_GetMouseDelegate = new LuaInterface.LuaCSFunction(UICamera_GetMouseDelegate));
        L.RegFunction("GetTouchDelegate", _UICamera_GetTouchDelegate = new LuaInterface.LuaCSFunction(UICamera_GetTouchDelegate));
        L.RegFunction("RemoveTouchDelegate", _UICamera_RemoveTouchDelegate = new LuaInterface.LuaCSFunction(UICamera_RemoveTouchDelegate));
        L.RegFunction("OnScreenResize", _UICamera_OnScreenResize = new LuaInterface.LuaCSFunction(UICamera_OnScreenResize));
        L.RegFunction("OnCustomInput", _UICamera_OnCustomInput = new LuaInterface.LuaCSFunction(UICamera_OnCustomInput));
        L.RegFunction("OnSchemeChange", _UICamera_OnSchemeChange = new LuaInterface.LuaCSFunction(UICamera_OnSchemeChange));
        L.RegFunction("VoidDelegate", _UICamera_VoidDelegate = new LuaInterface.LuaCSFunction(UICamera_VoidDelegate));
        L.RegFunction("BoolDelegate", _UICamera_BoolDelegate = new LuaInterface.LuaCSFunction(UICamera_BoolDelegate));
        L.RegFunction("FloatDelegate", _UICamera_FloatDelegate = new LuaInterface.LuaCSFunction(UICamera_FloatDelegate));
        L.RegFunction("VectorDelegate", _UICamera_VectorDelegate = new LuaInterface.LuaCSFunction(UICamera_VectorDelegate));
        L.RegFunction("ObjectDelegate", _UICamera_ObjectDelegate = new LuaInterface.LuaCSFunction(UICamera_ObjectDelegate));
        L.RegFunction("KeyCodeDelegate", _UICamera_KeyCodeDelegate = new LuaInterface.LuaCSFunction(UICamera_KeyCodeDelegate));
        L.RegFunction("MoveDelegate", _UICamera_MoveDelegate = new LuaInterface.LuaCSFunction(UICamera_MoveDelegate));
        L.RegFunction("GetTouchCountCallback", _UICamera_GetTouchCountCallback = new LuaInterface.LuaCSFunction(UICamera_GetTouchCountCallback));
        L.RegFunction("GetTouchCallback", _UICamera_GetTouchCallback = new LuaInterface.LuaCSFunction(UICamera_GetTouchCallback));
        L.EndModule();
        L.BeginModule("EventDelegate");
        L.RegFunction("Callback", _EventDelegate_Callback = new LuaInterface.LuaCSFunction(EventDelegate_Callback));
        L.EndModule();
        L.BeginModule("NxScrollPageEvent");
        L.RegFunction("VoidDelegate", _NxScrollPageEvent_VoidDelegate = new LuaInterface.LuaCSFunction(NxScrollPageEvent_VoidDelegate));
        L.RegFunction("BoolDelegate", _NxScrollPageEvent_BoolDelegate = new LuaInterface.LuaCSFunction(NxScrollPageEvent_BoolDelegate));
        L.EndModule();
        L.BeginModule("UIProgressBar");
        L.RegFunction("OnDragFinished", _UIProgressBar_OnDragFinished = new LuaInterface.LuaCSFunction(UIProgressBar_OnDragFinished));
        L.EndModule();
        L.BeginModule("UILabel");
        L.RegFunction("ModifierFunc", _UILabel_ModifierFunc = new LuaInterface.LuaCSFunction(UILabel_ModifierFunc));
        L.EndModule();
        L.BeginModule("UIGrid");
        L.RegFunction("OnReposition", _UIGrid_OnReposition = new LuaInterface.LuaCSFunction(UIGrid_OnReposition));
        L.EndModule();
        L.BeginModule("UITable");
        L.RegFunction("OnReposition", _UITable_OnReposition = new LuaInterface.LuaCSFunction(UITable_OnReposition));
        L.EndModule();
        // UIEventListener's six factories all go into one module, in the same order as their
        // fields.
        L.BeginModule("UIEventListener");
        L.RegFunction("VoidDelegate", _UIEventListener_VoidDelegate = new LuaInterface.LuaCSFunction(UIEventListener_VoidDelegate));
        L.RegFunction("BoolDelegate", _UIEventListener_BoolDelegate = new LuaInterface.LuaCSFunction(UIEventListener_BoolDelegate));
        L.RegFunction("FloatDelegate", _UIEventListener_FloatDelegate = new LuaInterface.LuaCSFunction(UIEventListener_FloatDelegate));
        L.RegFunction("VectorDelegate", _UIEventListener_VectorDelegate = new LuaInterface.LuaCSFunction(UIEventListener_VectorDelegate));
        L.RegFunction("ObjectDelegate", _UIEventListener_ObjectDelegate = new LuaInterface.LuaCSFunction(UIEventListener_ObjectDelegate));
        L.RegFunction("KeyCodeDelegate", _UIEventListener_KeyCodeDelegate = new LuaInterface.LuaCSFunction(UIEventListener_KeyCodeDelegate));
        L.EndModule();
        L.BeginModule("SpringPanel");
        L.RegFunction("OnFinished", _SpringPanel_OnFinished = new LuaInterface.LuaCSFunction(SpringPanel_OnFinished));
        L.EndModule();
        L.BeginModule("UICenterOnChild");
        L.RegFunction("OnCenterCallback", _UICenterOnChild_OnCenterCallback = new LuaInterface.LuaCSFunction(UICenterOnChild_OnCenterCallback));
        L.EndModule();
        L.BeginModule("UIWrapContent");
        L.RegFunction("OnInitializeItem", _UIWrapContent_OnInitializeItem = new LuaInterface.LuaCSFunction(UIWrapContent_OnInitializeItem));
        L.EndModule();
        L.BeginModule("UIToggle");
        L.RegFunction("Validate", _UIToggle_Validate = new LuaInterface.LuaCSFunction(UIToggle_Validate));
        L.EndModule();
        L.BeginModule("Localization");
        L.RegFunction("LoadFunction", _Localization_LoadFunction = new LuaInterface.LuaCSFunction(Localization_LoadFunction));
        L.RegFunction("OnLocalizeNotification", _Localization_OnLocalizeNotification = new LuaInterface.LuaCSFunction(Localization_OnLocalizeNotification));
        L.EndModule();
        L.BeginModule("SceneScrollScript");
        L.RegFunction("OnMoved", _SceneScrollScript_OnMoved = new LuaInterface.LuaCSFunction(SceneScrollScript_OnMoved));
        L.EndModule();
        L.BeginModule("BuglyAgent");
        L.RegFunction("LogCallbackDelegate", _BuglyAgent_LogCallbackDelegate = new LuaInterface.LuaCSFunction(BuglyAgent_LogCallbackDelegate));
        L.EndModule();
        // Closes the global module opened at the start. It must be the last EndModule, or the
        // chain of open modules is left unbalanced.
        L.EndModule();

		// Logs the seconds elapsed since beginTime; the float difference fills {0}.
		LuaInterface.Debugger.Log("Register lua type cost time: {0}", UnityEngine.Time.realtimeSinceStartup - beginTime);
    }

	/// <summary>
	/// Lua-callable constructor for UnityEngine.Events.UnityAction, reached as
	/// UnityEngine.Events.UnityAction(fn) or UnityEngine.Events.UnityAction(fn, tbl). Every factory
	/// below has this exact shape and differs only in the delegate type handed to DelegateTraits,
	/// so a change to the argument rules here has to be made in all of them.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction(System.IntPtr L) {
		try {
			// count is the number of arguments Lua passed, because a C function call's stack holds
			// only its arguments. The branch below depends on count alone, not on the type of
			// argument 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Argument 1 must be a Lua function. If the check throws, the catch turns that into a
			// Lua error, so a call with zero arguments fails here before any branch runs.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// With exactly one argument the delegate wraps the function alone. For example,
			// UnityAction(fn) lands here.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// Two or more arguments make argument 2 a required table. Arguments past the
				// second are never read, so UnityAction(fn, tbl, 99) behaves like UnityAction(fn,
				// tbl).
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Create receives the table together with the function, so the delegate carries
				// both. A number or string in argument 2 never reaches this call, because
				// CheckLuaTable rejects it first.
				System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// Returning 1 tells Lua that one value, the delegate just pushed, is the call's
			// result. The arguments below it on the stack are not returned.
			return 1;
		}
		catch(System.Exception e) {
			// Keeps a managed exception from propagating out through native Lua code.
			// toluaL_exception reports it to Lua as an error, and its return value becomes this
			// function's return.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UnityEngine.Camera.CameraCallback. Because Bind registers it while the Camera
	/// module is open inside UnityEngine, Lua reaches it as UnityEngine.Camera.CameraCallback.
	/// Arguments follow the UnityAction factory's rules.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Camera_CameraCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// Runs only when Lua passed at least two arguments. Argument 2 must then be a
				// table, and a failed check ends in the catch below.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Turns a Lua function into a UnityEngine.Application.LowMemoryCallback. It is registered
	/// together with two other Application factories in the same module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Application_LowMemoryCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// For example, LowMemoryCallback(onLow) gives count 1 and takes this branch, while
			// LowMemoryCallback(onLow, mgr) gives count 2 and takes the table branch.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UnityEngine.Application.AdvertisingIdentifierCallback delegates for scripts, called
	/// as UnityEngine.Application.AdvertisingIdentifierCallback(fn) or with a table as a second
	/// argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			// Any failure here, including a wrong argument type, reaches Lua as an error raised by
			// this call rather than as a managed exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Creates a UnityEngine.Application.LogCallback from a Lua function. In UnityEngine this
	/// delegate type takes the log message, the stack trace and a LogType.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Application_LogCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// Returns one result only: the delegate pushed by whichever branch ran.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UnityEngine.AudioClip.PCMReaderCallback, registered in the AudioClip module
	/// under UnityEngine. In UnityEngine this delegate receives a float array to fill with samples.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Stack index 1 is the first Lua argument. Anything other than a function there fails
			// the check before the branch on count is reached.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UnityEngine.AudioClip.PCMSetPositionCallback, the second function in the
	/// AudioClip module. In UnityEngine this delegate receives an int position.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// A call such as PCMSetPositionCallback(fn, tbl, extra) still lands here with
				// count 3 and reads only indices 1 and 2.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry System.Action(fn) or System.Action(fn, tbl), producing a parameterless
	/// System.Action. It is the first factory registered directly in the System module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action(System.IntPtr L) {
		try {
			// count 0 is not handled separately: the function check on index 1 then fails and the
			// catch reports it.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<System.Action>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<System.Action>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Produces a System.Predicate&lt;int&gt; under the Lua name System.Predicate_int, where the
	/// suffix names the type argument. A .NET predicate returns bool for its single argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Predicate_int(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<System.Predicate<int>>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<System.Predicate<int>>.Create(func, self);
				// The delegate is built for Predicate<int> and pushed as the only result.
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// System.Action_int in Lua corresponds to System.Action&lt;int&gt;. Apart from the type
	/// argument, the body matches System_Action.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_int(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<System.Action<int>>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<System.Action<int>>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			// As in every factory here, the exception becomes a Lua error, so a bad call such as
			// System.Action_int(5) does not propagate a managed exception through native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a System.Comparison&lt;int&gt;. Its C# callers expect an int whose sign orders the
	/// two arguments: negative, zero or positive.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Comparison_int(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// Example: System.Comparison_int(cmp) gives count 1, so the delegate is built from cmp
			// alone.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<System.Comparison<int>>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<System.Comparison<int>>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for System.Func&lt;int, int&gt;, exposed as System.Func_int_int, where the first int
	/// is the parameter and the last is the result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Func_int_int(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<System.Func<int, int>>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// With Func_int_int(fn, obj), obj must be a table; it is attached to the delegate
				// through the two-argument Create below.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<System.Func<int, int>>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a System.Predicate&lt;string&gt;, a bool-returning test on one string, exposed as
	/// System.Predicate_string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Predicate_string(System.IntPtr L) {
		try {
			// Reading the argument count comes first because the same count decides between the
			// plain and the table-bound Create below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<System.Predicate<string>>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<System.Predicate<string>>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for System.Action&lt;string&gt;, exposed as System.Action_string. It takes one Lua
	/// function and an optional table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_string(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<System.Action<string>>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<System.Action<string>>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// One value returned, however many arguments were passed; a call with three arguments
			// still yields a single delegate.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a System.Comparison&lt;string&gt;, whose callers expect a sign-valued int comparing
	/// two strings.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Comparison_string(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<System.Comparison<string>>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// Argument 2 must be a table whenever count is at least 2. Comparison_string(fn,
				// "x") therefore fails here and goes to the catch.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<System.Comparison<string>>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for System.Predicate&lt;float&gt;, exposed as System.Predicate_float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Predicate_float(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// With one argument the delegate is tied to the function alone. No table is involved,
			// and CheckLuaTable is not called on this path.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<System.Predicate<float>>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<System.Predicate<float>>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Produces a System.Action&lt;float&gt;, exposed as System.Action_float, from a Lua function
	/// with an optional table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_float(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// The function check runs before either branch, so a call whose first argument is a
			// table fails here even when argument 2 is a function.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<System.Action<float>>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<System.Action<float>>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a System.Comparison&lt;float&gt;, exposed as System.Comparison_float, for comparing
	/// two floats.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Comparison_float(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<System.Comparison<float>>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<System.Comparison<float>>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			// The error path is the same as in the other System factories: the exception is handed
			// to toluaL_exception and its result is returned.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for System.Comparison&lt;UnityEngine.Transform&gt;, exposed as
	/// System.Comparison_UnityEngine_Transform. This is the one System factory whose type argument
	/// is a UnityEngine type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Comparison_UnityEngine_Transform(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Transform>>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// Arguments beyond index 2 are not read, so only the function and the table shape
				// the delegate.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Transform>>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a System.AsyncCallback, the delegate .NET passes an IAsyncResult to when an
	/// asynchronous operation completes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_AsyncCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// System.AsyncCallback(cb) with nothing else gives count 1 and a delegate wrapping cb
			// alone.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<System.AsyncCallback>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<System.AsyncCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for System.Func&lt;Dictionary&lt;string, string&gt;&gt;, a parameterless function
	/// returning a dictionary, exposed under the long underscore-joined name registered last in the
	/// System module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Func_System_Collections_Generic_Dictionary_string_string(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<System.Func<System.Collections.Generic.Dictionary<string, string>>>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<System.Func<System.Collections.Generic.Dictionary<string, string>>>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// Returns the single pushed delegate; nothing else is left as a result.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIWidget.OnDimensionsChanged, registered in the UIWidget module beside the Pivot
	/// wrapper.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIWidget_OnDimensionsChanged(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// If argument 1 is not a function the check fails and the branch below never runs; the
			// catch turns this into a Lua error.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIWidget.OnDimensionsChanged>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIWidget.OnDimensionsChanged>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIWidget.OnPostFillCallback delegates, the second of UIWidget's three factories.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIWidget_OnPostFillCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIWidget.OnPostFillCallback>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// Entered for two or more arguments. The table at index 2 is required here even
				// though the one-argument path needs none.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIWidget.OnPostFillCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIWidget.HitCheck delegates, the last factory in the UIWidget module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIWidget_HitCheck(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIWidget.HitCheck>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIWidget.HitCheck>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// Pushes exactly one value, so Lua receives the delegate as this call's only result.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIInput.OnValidate, registered after UIInput's three nested-type wrappers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIInput_OnValidate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// OnValidate(fn) alone takes this path. Adding a table as the second argument switches
			// to the table-bound Create instead.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIInput.OnValidate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIInput.OnValidate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIScrollView.OnDragNotification delegates. It is the only factory in the UIScrollView
	/// module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIScrollView_OnDragNotification(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIScrollView.OnDragNotification>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIScrollView.OnDragNotification>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			// Failures such as a non-function first argument end here as a Lua error from this
			// call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIDrawCall.OnRenderCallback, the first of two factories in the UIDrawCall
	/// module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIDrawCall_OnRenderCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIDrawCall.OnRenderCallback>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// CheckLuaTable runs only on this path, so a one-argument call never validates
				// anything at index 2.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIDrawCall.OnRenderCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIDrawCall.OnCreateDrawCall, registered next to OnRenderCallback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIDrawCall_OnCreateDrawCall(System.IntPtr L) {
		try {
			// The count includes every argument, so OnCreateDrawCall(fn, tbl, x) gives 3 and takes
			// the table branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIDrawCall.OnCreateDrawCall>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIDrawCall.OnCreateDrawCall>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIPanel.OnGeometryUpdated delegates, the first of UIPanel's three factories.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIPanel_OnGeometryUpdated(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIPanel.OnGeometryUpdated>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIPanel.OnGeometryUpdated>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// Only the delegate is returned; the function and table arguments are not handed back.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIPanel.OnClippingMoved within the UIPanel module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIPanel_OnClippingMoved(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Argument 1 is fetched before the branch, so a single invalid value fails the same
			// way whatever count is.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIPanel.OnClippingMoved>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIPanel.OnClippingMoved>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIPanel.OnCreateMaterial, the last factory in the UIPanel module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIPanel_OnCreateMaterial(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIPanel.OnCreateMaterial>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// For OnCreateMaterial(fn, owner), owner must be a Lua table; it is bound into the
				// delegate together with fn.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIPanel.OnCreateMaterial>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Soldevio.Resource.ResourceCallback delegates, registered directly in
	/// Soldevio.Resource.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Soldevio_Resource_ResourceCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Resource.ResourceCallback>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Resource.ResourceCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// One result is returned after either branch pushes its delegate.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Soldevio.Resource.UpdateFinishCallback, the second factory directly in the
	/// Resource module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Soldevio_Resource_UpdateFinishCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// With one argument no table is read; the delegate wraps only the function.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Resource.UpdateFinishCallback>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Resource.UpdateFinishCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for the OnLoaderLoaded delegate nested in PelviLioAssetBundleLoader. Lua reaches it
	/// through the Soldevio.Resource.PelviLioAssetBundleLoader module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Soldevio_Resource_PelviLioAssetBundleLoader_OnLoaderLoaded(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			// A bad call here raises a Lua error, as in every other factory in this class.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Soldevio.Core.OnLuaSocketMessage delegates, one of the three factories registered
	/// directly in Soldevio.Core.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Soldevio_Core_OnLuaSocketMessage(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Core.OnLuaSocketMessage>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// Reached when count is 2 or more. The table is required, and arguments after it
				// are ignored.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Core.OnLuaSocketMessage>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Soldevio.Core.TextureLoadedCall, registered directly in Soldevio.Core.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Soldevio_Core_TextureLoadedCall(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// The function argument must be at index 1; swapping the function and table arguments
			// makes this check fail.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Core.TextureLoadedCall>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Core.TextureLoadedCall>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Soldevio.Core.HttpCallback delegates, the last factory registered directly in Core
	/// before its child modules.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Soldevio_Core_HttpCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Core.HttpCallback>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Core.HttpCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// Returns the one delegate pushed by whichever branch ran.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for LoadUIFinish, declared in PelviLioUIModelManager and registered in the matching
	/// child module of Soldevio.Core.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Soldevio_Core_PelviLioUIModelManager_LoadUIFinish(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// LoadUIFinish(fn) gives count 1 and a delegate bound to fn alone.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Core.PelviLioUIModelManager.LoadUIFinish>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Core.PelviLioUIModelManager.LoadUIFinish>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for PelviLioGameModelPool.GetSeedFinish, the first of two factories in that child
	/// module of Core.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Soldevio_Core_PelviLioGameModelPool_GetSeedFinish(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Core.PelviLioGameModelPool.GetSeedFinish>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// Two or more arguments require the table; GetSeedFinish(fn, tbl) attaches tbl to
				// the new delegate.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Core.PelviLioGameModelPool.GetSeedFinish>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for PelviLioGameModelPool.GetModeFinish, registered beside GetSeedFinish.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Soldevio_Core_PelviLioGameModelPool_GetModeFinish(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Core.PelviLioGameModelPool.GetModeFinish>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Core.PelviLioGameModelPool.GetModeFinish>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			// As elsewhere, the managed exception is converted to a Lua error instead of
			// propagating.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds PelviLioActiveEventListener.VoidDelegate delegates, the first of the two factories in
	/// that module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Soldevio_Core_PelviLioActiveEventListener_VoidDelegate(System.IntPtr L) {
		try {
			// The raw stack height is the only input to the branch choice, so a nil passed as a
			// second argument still counts toward it.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Core.PelviLioActiveEventListener.VoidDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Core.PelviLioActiveEventListener.VoidDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for PelviLioActiveEventListener.BoolDelegate, registered after VoidDelegate in the
	/// same module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Soldevio_Core_PelviLioActiveEventListener_BoolDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Core.PelviLioActiveEventListener.BoolDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Soldevio.Core.PelviLioActiveEventListener.BoolDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// A single value goes back to Lua: the delegate.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Spine.Unity.UpdateBonesDelegate, registered directly in the Spine.Unity module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_Unity_UpdateBonesDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// With only the function passed, no table check happens and the plain Create is used.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Spine.Unity.MeshGeneratorDelegate delegates, the second factory directly in
	/// Spine.Unity.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_Unity_MeshGeneratorDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// Argument 2 has to be a table whenever it is present; any other value fails this
				// check.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for SkeletonRendererDelegate, nested in Spine.Unity.SkeletonRenderer and registered
	/// in the child module of that name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// The result is one delegate, whichever Create produced it.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for SkeletonRenderer.InstructionDelegate, the second factory in the
	/// Spine.Unity.SkeletonRenderer module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_Unity_SkeletonRenderer_InstructionDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			// A failed argument check or a failing Create reaches Lua as an error raised from this
			// call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Spine.AnimationState.TrackEntryDelegate delegates. It is registered in
	/// Spine.AnimationState, a sibling of Spine.Unity.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_AnimationState_TrackEntryDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// TrackEntryDelegate(fn) lands here with count 1.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Spine.AnimationState.TrackEntryEventDelegate, registered after
	/// TrackEntryDelegate in the same module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_AnimationState_TrackEntryEventDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// Reached for two or more arguments; the table at index 2 is bound to the delegate
				// and the rest are ignored.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIPopupList.LegacyEvent, the only factory in the UIPopupList module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIPopupList_LegacyEvent(System.IntPtr L) {
		try {
			// The count read here covers all arguments, so extra trailing values still push the
			// call into the table branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIPopupList.LegacyEvent>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIPopupList.LegacyEvent>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The first of UICamera's eighteen factories. It builds UICamera.GetKeyStateFunc delegates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_GetKeyStateFunc(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.GetKeyStateFunc>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.GetKeyStateFunc>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// Returns one value, the delegate.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UICamera.GetAxisFunc in the UICamera module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_GetAxisFunc(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.GetAxisFunc>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// The table branch requires index 2 to be a table; GetAxisFunc(fn, 1) fails here.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.GetAxisFunc>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UICamera.GetAnyKeyFunc delegates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_GetAnyKeyFunc(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// With a single argument the delegate is created from the function alone.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.GetAnyKeyFunc>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.GetAnyKeyFunc>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UICamera.GetMouseDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_GetMouseDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.GetMouseDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.GetMouseDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			// Errors become Lua errors through toluaL_exception, as in every factory in this
			// class.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UICamera.GetTouchDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_GetTouchDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// A non-function at index 1 fails before the branch, whatever else was passed.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.GetTouchDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.GetTouchDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UICamera.RemoveTouchDelegate delegates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_RemoveTouchDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.RemoveTouchDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// Used when count is 2 or more, for example RemoveTouchDelegate(fn, tbl).
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.RemoveTouchDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UICamera.OnScreenResize.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_OnScreenResize(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.OnScreenResize>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.OnScreenResize>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// Exactly one result is returned to Lua.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UICamera.OnCustomInput.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_OnCustomInput(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// OnCustomInput(fn) takes this path and never touches index 2.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.OnCustomInput>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.OnCustomInput>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UICamera.OnSchemeChange delegates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_OnSchemeChange(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.OnSchemeChange>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.OnSchemeChange>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			// A bad argument turns into a Lua error raised by this call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UICamera.VoidDelegate. UIEventListener and NxScrollPageEvent register their own
	/// VoidDelegate factories, and each builds only its own declaring class's type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_VoidDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.VoidDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// With count at least 2, index 2 must be a table that is bound into the delegate.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.VoidDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UICamera.BoolDelegate, distinct from the BoolDelegate factories of other
	/// classes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_BoolDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// If the first argument is not a function the check fails here and the catch handles
			// it.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.BoolDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.BoolDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UICamera.FloatDelegate delegates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_FloatDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.FloatDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.FloatDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// Returns the single pushed delegate.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UICamera.VectorDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_VectorDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// VectorDelegate(fn) gives count 1 and this branch.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.VectorDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.VectorDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UICamera.ObjectDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_ObjectDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.ObjectDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// A third or later argument is ignored; only the table at index 2 is read here.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.ObjectDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UICamera.KeyCodeDelegate delegates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_KeyCodeDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.KeyCodeDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.KeyCodeDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			// Errors are reported to Lua instead of escaping as managed exceptions.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UICamera.MoveDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_MoveDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// The function check happens before the branch, so a call with zero arguments fails
			// here.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.MoveDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.MoveDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UICamera.GetTouchCountCallback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_GetTouchCountCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.GetTouchCountCallback>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.GetTouchCountCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// One result: the delegate just pushed.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UICamera.GetTouchCallback, the last of the eighteen UICamera factories.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_GetTouchCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.GetTouchCallback>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// Two or more arguments make the table mandatory, for example GetTouchCallback(fn,
				// tbl).
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICamera.GetTouchCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds EventDelegate.Callback delegates, the only factory in the EventDelegate module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int EventDelegate_Callback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// Callback(fn) creates a delegate bound only to fn.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<EventDelegate.Callback>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<EventDelegate.Callback>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for NxScrollPageEvent.VoidDelegate, the first of two factories in the
	/// NxScrollPageEvent module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int NxScrollPageEvent_VoidDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<NxScrollPageEvent.VoidDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<NxScrollPageEvent.VoidDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			// A failure reaches Lua as an error raised by this call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for NxScrollPageEvent.BoolDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int NxScrollPageEvent_BoolDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<NxScrollPageEvent.BoolDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// The table at index 2 is required here and bound into the delegate; anything past
				// it is skipped.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<NxScrollPageEvent.BoolDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIProgressBar.OnDragFinished delegates, the only factory in the UIProgressBar module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIProgressBar_OnDragFinished(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIProgressBar.OnDragFinished>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIProgressBar.OnDragFinished>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// Returns one value to Lua.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UILabel.ModifierFunc, the only factory in the UILabel module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UILabel_ModifierFunc(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Index 1 has to hold the function; a string there fails the check.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UILabel.ModifierFunc>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UILabel.ModifierFunc>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIGrid.OnReposition. UITable has its own OnReposition factory in a separate
	/// module, and each builds only its own class's type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIGrid_OnReposition(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// OnReposition(fn) gives count 1 and takes this path.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIGrid.OnReposition>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIGrid.OnReposition>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UITable.OnReposition, kept apart from UIGrid's factory of the same short name by
	/// its own module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UITable_OnReposition(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UITable.OnReposition>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// Requires a table at index 2 whenever count is 2 or more.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UITable.OnReposition>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The first of six UIEventListener factories. It builds UIEventListener.VoidDelegate
	/// delegates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIEventListener_VoidDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIEventListener.VoidDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIEventListener.VoidDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			// The exception is converted into a Lua error and its return value passed back.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIEventListener.BoolDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIEventListener_BoolDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// With one argument no table is involved.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIEventListener.BoolDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIEventListener.BoolDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIEventListener.FloatDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIEventListener_FloatDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIEventListener.FloatDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIEventListener.FloatDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// Returns one result, the delegate.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIEventListener.VectorDelegate delegates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIEventListener_VectorDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIEventListener.VectorDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// VectorDelegate(fn, tbl) reaches this line; the table is attached to the delegate
				// built next.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIEventListener.VectorDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIEventListener.ObjectDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIEventListener_ObjectDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// The first argument is checked as a function before the branch is chosen.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIEventListener.ObjectDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIEventListener.ObjectDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIEventListener.KeyCodeDelegate, the last of the six UIEventListener factories.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIEventListener_KeyCodeDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIEventListener.KeyCodeDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIEventListener.KeyCodeDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			// A bad call raises a Lua error here rather than propagating a managed exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds SpringPanel.OnFinished delegates, the only factory in the SpringPanel module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SpringPanel_OnFinished(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<SpringPanel.OnFinished>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// With two or more arguments, index 2 must be a table; later arguments are unused.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<SpringPanel.OnFinished>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UICenterOnChild.OnCenterCallback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICenterOnChild_OnCenterCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UICenterOnChild.OnCenterCallback>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UICenterOnChild.OnCenterCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// One value is returned to Lua.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIWrapContent.OnInitializeItem, the only factory in the UIWrapContent module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIWrapContent_OnInitializeItem(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// OnInitializeItem(fn) gives count 1, so the delegate wraps fn alone.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIWrapContent.OnInitializeItem>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIWrapContent.OnInitializeItem>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIToggle.Validate delegates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIToggle_Validate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<UIToggle.Validate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<UIToggle.Validate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			// Failures become Lua errors through toluaL_exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Localization.LoadFunction, the first of two factories in the Localization
	/// module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Localization_LoadFunction(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Localization.LoadFunction>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				// Entered when count is at least 2; index 2 must be a table.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Localization.LoadFunction>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Localization.OnLocalizeNotification, registered after LoadFunction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Localization_OnLocalizeNotification(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// A non-function first argument fails here regardless of how many arguments follow.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<Localization.OnLocalizeNotification>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Localization.OnLocalizeNotification>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds SceneScrollScript.OnMoved delegates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SceneScrollScript_OnMoved(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<SceneScrollScript.OnMoved>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<SceneScrollScript.OnMoved>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			// Returns the one delegate pushed in either branch.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for BuglyAgent.LogCallbackDelegate, the last factory Bind registers before closing
	/// the global module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int BuglyAgent_LogCallbackDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// LogCallbackDelegate(fn) lands here with count 1; adding a table as a second argument
			// switches to the table-bound branch.
			if (count == 1) {
				System.Delegate obj = LuaInterface.DelegateTraits<BuglyAgent.LogCallbackDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<BuglyAgent.LogCallbackDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			return 1;
		}
		catch(System.Exception e) {
			// As in every factory above, the exception is handed to Lua as an error and this
			// function returns what toluaL_exception returns.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
