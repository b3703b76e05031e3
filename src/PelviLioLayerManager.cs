/*
 * A singleton that builds the NGUI hierarchy lazily. UIRoot2D creates a "UI Root" object scaled to
 * the 750 by 1334 design size, with a depth -1 panel and a child orthographic camera carrying
 * UICamera. uiPool and ModelRoot are created on first access as children of that root, so reading
 * either also builds the root. mUIRoot2D and mModelRoot are static, but mUICamera is per instance
 * and is set only while the root is being built.
 */
using UnityEngine;
using Soldevio.Core;

/// <summary>
/// Layer Manager.
/// </summary>
public class PelviLioLayerManager : PelviLioSingleton<PelviLioLayerManager>
{

    public PelviLioLayerManager()
    {

    }
    /// <summary>
    /// Stays null until UIRoot2D has been read on this instance.
    /// </summary>
    private UICamera mUICamera;
    public UICamera UICamera
    {
        get
        {
            return mUICamera;
        }
    }
    ///  2D 界面
    private static GameObject mUIRoot2D = null;
    /// <summary>
    /// 获取UI 的根
    /// </summary>
    public GameObject UIRoot2D
    {
        get
        {
            if (null == mUIRoot2D)
            {
                // A layer named "UI" must exist. The camera's culling and event masks below are
                // built from the same layer.
                mUIRoot2D = new GameObject("UI Root");
                mUIRoot2D.layer = LayerMask.NameToLayer("UI");
                UIRoot _UIRoot = mUIRoot2D.AddComponent<UIRoot>();
                mUIRoot2D.AddComponent<PelviLioLiveAndDontDestroy>();
                // Constrained scaling that fits both width and height keeps the 750 by 1334 design
                // area fully on screen.
                _UIRoot.scalingStyle = UIRoot.Scaling.Constrained;
                _UIRoot.manualWidth = UIArgumentManager.STANDARD_WIDTH;
                _UIRoot.manualHeight = UIArgumentManager.STANDARD_HEIGHT;
                _UIRoot.fitHeight = true;
                _UIRoot.fitWidth = true;
                var _Widget = mUIRoot2D.AddComponent<UIPanel>() as UIPanel;
                _Widget.depth = -1;
                GameObject _Camera = new GameObject("Camera");
                _Camera.transform.parent = mUIRoot2D.transform;
                // The camera sits 100 units behind the root, and its near and far planes of -15
                // and 15 bound what it draws around that point.
                _Camera.transform.localPosition = new Vector3(0, 0, -100);
                Camera c = _Camera.AddComponent<Camera>();
                c.depth = 1;
                c.clearFlags = CameraClearFlags.Depth;
                c.orthographic = true;
                c.orthographicSize = 1;
                c.nearClipPlane = -15;
                c.farClipPlane = 15;
                // Only the UI layer is drawn or receives events, through both Camera.eventMask and
                // UICamera.eventReceiverMask.
                c.cullingMask = 1 << LayerMask.NameToLayer("UI");
                c.eventMask = c.cullingMask;
                mUICamera = _Camera.AddComponent<UICamera>();
                mUICamera.eventType = UICamera.EventType.UI_2D;
                mUICamera.eventReceiverMask = c.cullingMask;
                mUICamera.autoHideCursor = false;
                mUICamera.debug = false;
            }
            return mUIRoot2D;
        }
    }

    private GameObject mUIRoot2DNormalLayer;
    public GameObject uiPool
    {
        get
        {
            if (null == mUIRoot2DNormalLayer)
            {
                // The pool object is inactive, so anything parented under it is neither drawn nor
                // updated.
                mUIRoot2DNormalLayer = NGUITools.AddChild(UIRoot2D);
                mUIRoot2DNormalLayer.SetActive(false);
                mUIRoot2DNormalLayer.name = "UIPool";
            }
            return mUIRoot2DNormalLayer;
        }
    }
    private static GameObject mModelRoot;
    public GameObject ModelRoot
    {
        get
        {
            if (null == mModelRoot)
            {
                // ModelRoot has its own panel with static widgets. Its draw calls start at render
                // queue 2900, which is 3000 - 100, because of RenderQueue.StartAt.
                mModelRoot = NGUITools.AddChild(UIRoot2D);
                mModelRoot.SetActive(true);
                mModelRoot.name = "ModelRoot";
                mModelRoot.AddComponent<PelviLioLiveAndDontDestroy>();
                var _Widget = mModelRoot.AddComponent<UIPanel>();
                _Widget.widgetsAreStatic = true;
                _Widget.startingRenderQueue = 3000 - 100;
                _Widget.renderQueue = UIPanel.RenderQueue.StartAt;
            }
            return mModelRoot;
        }
    }

    private static GameObject mSoundRoot;
    public GameObject SoundRoot
    {
        get
        {
            // Needs a camera tagged MainCamera in the scene; the mSoundRoot field is not read
            // here.
            return Camera.main.gameObject;
        }
    }
}
