/*
 * Keeps one private static delegate slot for each callback signature: plain System delegates,
 * Unity engine and audio callbacks, NGUI widget and input delegates, Spine skeleton and
 * animation-track delegates, Bugly logging, and resource and network callbacks. Every slot starts
 * as null and, being static, is shared by the whole process; no statement in this class body
 * assigns any of them. Init is the only public entry point, and its work is a single call to
 * Register, so callers must run Init before relying on anything Register sets up.
 */
using System;

public partial class DelegateFactory {
    /// <summary>
    /// Each slot has a specific delegate type, so two signatures that look alike, such as
    /// Action&lt;int&gt; and Predicate&lt;int&gt;, still need separate fields; C# will not store a
    /// value of one delegate type in a field of another, even when the parameters match.
    /// </summary>
    private static Action systemAction;
    /// <summary>
    /// UnityAction and System.Action both take no arguments and return nothing, yet they are
    /// unrelated delegate types, which is why each has its own slot.
    /// </summary>
    private static UnityEngine.Events.UnityAction unityAction;
    /// <summary>
    /// The int group covers four shapes: Predicate returns a bool, Action returns nothing,
    /// Comparison orders two ints by returning a negative, zero or positive int, and Func maps one
    /// int to another.
    /// </summary>
    private static Predicate<int> intPredicate;
    private static Action<int> intAction;
    private static Comparison<int> intComparison;
    private static Func<int, int> intFunc;
    private static global::Soldevio.Core.OnLuaSocketMessage luaSocketMessage;
    private static global::Soldevio.Core.TextureLoadedCall textureLoadedCall;
    private static global::Soldevio.Core.HttpCallback httpCallback;
    private static global::Spine.Unity.UpdateBonesDelegate updateBonesDelegate;
    private static global::Soldevio.Resource.ResourceCallback resourceCallback;
    private static global::Soldevio.Resource.UpdateFinishCallback updateFinishCallback;
    private static UnityEngine.Camera.CameraCallback cameraCallback;
    private static global::UIPopupList.LegacyEvent popupListLegacyEvent;
    /// <summary>
    /// Unity invokes the low-memory callback with no arguments and the log callback with the
    /// message text, its stack trace and a LogType.
    /// </summary>
    private static UnityEngine.Application.LowMemoryCallback lowMemoryCallback;
    private static UnityEngine.Application.AdvertisingIdentifierCallback advertisingIdentifierCallback;
    private static UnityEngine.Application.LogCallback logCallback;
    /// <summary>
    /// Unity calls the PCM reader with a float array to fill with samples, and the set-position
    /// callback with the new sample position, while a clip built with them streams audio.
    /// </summary>
    private static UnityEngine.AudioClip.PCMReaderCallback pcmReaderCallback;
    private static UnityEngine.AudioClip.PCMSetPositionCallback pcmSetPositionCallback;
    private static Predicate<string> stringPredicate;
    private static Action<string> stringAction;
    private static Comparison<string> stringComparison;
    private static Predicate<float> floatPredicate;
    private static Action<float> floatAction;
    private static Comparison<float> floatComparison;
    private static global::UICamera.GetKeyStateFunc uiCameraGetKeyState;
    private static global::UICamera.GetAxisFunc uiCameraGetAxis;
    private static global::UICamera.GetAnyKeyFunc uiCameraGetAnyKey;
    private static global::UICamera.GetMouseDelegate uiCameraGetMouse;
    private static global::UICamera.GetTouchDelegate uiCameraGetTouch;
    private static global::UICamera.RemoveTouchDelegate uiCameraRemoveTouch;
    private static global::UICamera.OnScreenResize uiCameraOnScreenResize;
    private static global::UICamera.OnCustomInput uiCameraOnCustomInput;
    private static global::UICamera.OnSchemeChange uiCameraOnSchemeChange;
    private static global::UICamera.VoidDelegate uiCameraVoidDelegate;
    private static global::UICamera.BoolDelegate uiCameraBoolDelegate;
    private static global::UICamera.FloatDelegate uiCameraFloatDelegate;
    private static global::UICamera.VectorDelegate uiCameraVectorDelegate;
    private static global::UICamera.ObjectDelegate uiCameraObjectDelegate;
    private static global::UICamera.KeyCodeDelegate uiCameraKeyCodeDelegate;
    private static global::UICamera.MoveDelegate uiCameraMoveDelegate;
    private static global::UICamera.GetTouchCountCallback uiCameraGetTouchCount;
    private static global::UICamera.GetTouchCallback uiCameraGetTouchCallback;
    private static global::UIWidget.OnDimensionsChanged widgetOnDimensionsChanged;
    private static global::UIWidget.OnPostFillCallback widgetOnPostFill;
    private static global::UIDrawCall.OnRenderCallback drawCallOnRender;
    private static global::UIWidget.HitCheck widgetHitCheck;
    private static global::EventDelegate.Callback eventDelegateCallback;
    private static global::NxScrollPageEvent.VoidDelegate scrollPageVoidDelegate;
    private static global::NxScrollPageEvent.BoolDelegate scrollPageBoolDelegate;
    private static global::UIProgressBar.OnDragFinished progressBarOnDragFinished;
    private static global::UIPanel.OnGeometryUpdated panelOnGeometryUpdated;
    private static global::UIPanel.OnClippingMoved panelOnClippingMoved;
    private static global::UIPanel.OnCreateMaterial panelOnCreateMaterial;
    private static global::UIDrawCall.OnCreateDrawCall drawCallOnCreateDrawCall;
    private static global::UILabel.ModifierFunc labelModifierFunc;
    private static global::UIGrid.OnReposition gridOnReposition;
    /// <summary>
    /// Returns negative when the first Transform should sort first, zero when the two are equal and
    /// positive otherwise, which is the contract List.Sort expects.
    /// </summary>
    private static Comparison<UnityEngine.Transform> transformComparison;
    private static global::UITable.OnReposition tableOnReposition;
    private static global::UIInput.OnValidate inputOnValidate;
    private static global::UIScrollView.OnDragNotification scrollViewOnDragNotification;
    private static global::UIEventListener.VoidDelegate eventListenerVoidDelegate;
    private static global::UIEventListener.BoolDelegate eventListenerBoolDelegate;
    private static global::UIEventListener.FloatDelegate eventListenerFloatDelegate;
    private static global::UIEventListener.VectorDelegate eventListenerVectorDelegate;
    private static global::UIEventListener.ObjectDelegate eventListenerObjectDelegate;
    private static global::UIEventListener.KeyCodeDelegate eventListenerKeyCodeDelegate;
    private static global::SpringPanel.OnFinished springPanelOnFinished;
    private static global::UICenterOnChild.OnCenterCallback centerOnChildOnCenter;
    private static global::UIWrapContent.OnInitializeItem wrapContentOnInitializeItem;
    private static global::UIToggle.Validate toggleValidate;
    private static global::Localization.LoadFunction localizationLoadFunction;
    private static global::Localization.OnLocalizeNotification localizationOnLocalize;
    private static global::Soldevio.Resource.PelviLioAssetBundleLoader.OnLoaderLoaded assetBundleLoaderOnLoaded;
    private static global::Soldevio.Core.PelviLioUIModelManager.LoadUIFinish uiModelLoadUIFinish;
    private static global::Soldevio.Core.PelviLioGameModelPool.GetSeedFinish gameModelPoolGetSeedFinish;
    private static global::Soldevio.Core.PelviLioGameModelPool.GetModeFinish gameModelPoolGetModeFinish;
    private static global::SceneScrollScript.OnMoved sceneScrollOnMoved;
    private static global::Soldevio.Core.PelviLioActiveEventListener.VoidDelegate activeListenerVoidDelegate;
    private static global::Soldevio.Core.PelviLioActiveEventListener.BoolDelegate activeListenerBoolDelegate;
    /// <summary>
    /// AsyncCallback receives the IAsyncResult of a Begin/End-style operation and may run on a
    /// thread-pool thread rather than on Unity's main thread.
    /// </summary>
    private static AsyncCallback asyncCallback;
    private static global::Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate skeletonRendererDelegate;
    private static global::Spine.Unity.MeshGeneratorDelegate meshGeneratorDelegate;
    private static global::Spine.Unity.SkeletonRenderer.InstructionDelegate skeletonInstructionDelegate;
    /// <summary>
    /// Spine raises the plain track-entry delegate with only the TrackEntry, and the event delegate
    /// below with the TrackEntry plus the animation Event that fired.
    /// </summary>
    private static global::Spine.AnimationState.TrackEntryDelegate trackEntryDelegate;
    private static global::Spine.AnimationState.TrackEntryEventDelegate trackEntryEventDelegate;
    private static global::BuglyAgent.LogCallbackDelegate buglyLogCallback;
    /// <summary>
    /// This slot produces data instead of reacting to an event: the caller invokes it with no
    /// arguments and receives a Dictionary of string keys to string values.
    /// </summary>
    private static Func<System.Collections.Generic.Dictionary<string, string>> dictionaryFunc;

    /// <summary>
    /// Init keeps no flag of its own, so each call runs Register again; whether repeated calls are
    /// harmless depends on Register and not on any guard here.
    /// </summary>
    public static void Init() {
        Register();
    }

}
