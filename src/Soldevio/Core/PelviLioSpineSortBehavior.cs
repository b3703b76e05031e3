/*
 * Keeps a Spine skeleton's render queue addNum above an NGUI draw call so it draws in order with
 * the surrounding UI. The draw call is the parent widget's when a widget is found, otherwise the
 * panel's last draw call. Adjust runs in Awake, Start, OnEnable and every Update, but writes to
 * the SkeletonRenderer only when the queue differs or isAlwayUpdate is set. Get adds or reuses the
 * component and takes the widget from parentObj's parent.
 */
using UnityEngine;
using Soldevio.Core;
using Spine.Unity;

namespace Soldevio.Core
{
    public class PelviLioSpineSortBehavior : MonoBehaviour
    {
        public bool isAlwayUpdate = false;
        [System.NonSerialized]
        public UIWidget widget = null;
        [System.NonSerialized]
        public int addNum = 1;

        private UIPanel mPanel;
        private UIDrawCall m_drawCall;
        private SkeletonRenderer m_renderer;
        /// <summary>
        /// Mirrored into the SkeletonRenderer by the setter, in Awake and in Adjust, so a value set
        /// before Awake still applies.
        /// </summary>
        private bool m_controllerMaterialByOut = false;

        public UIPanel panel
        {
            get
            {
                if (null == mPanel)
                {
                    // The widget's panel is preferred, and the nearest parent panel is the
                    // fallback. A found panel is cached.
                    if (widget)
                    {
                        mPanel = widget.panel;
                    }
                    if (null == mPanel)
                    {
                        mPanel = NxUICommonTools.GetParentCom<UIPanel>(transform);
                    }
                }
                return mPanel;
            }
        }

        public bool controllerMaterialByOut
        {
            get
            {
                return m_controllerMaterialByOut;
            }
            set
            {
                m_controllerMaterialByOut = value;
                if (null != m_renderer)
                {
                    m_renderer.controllerMaterialByOut = value;
                }
            }
        }

        void Awake()
        {
            m_renderer = GetComponent<SkeletonRenderer>();
            if (null != m_renderer)
            {
                m_renderer.controllerMaterialByOut = controllerMaterialByOut;
            }
            else
            {
                Debug.LogError("spine has not SkeletonRenderer:" + name);
            }
            Adjust();
        }

        void Start()
        {
            Adjust();
        }

        void OnEnable()
        {
            Adjust();
        }


        void Update()
        {
            Adjust();
        }

        public void Adjust()
        {
            if (null != m_renderer)
            {
                // Reset on each call so a draw call from an earlier frame is never reused.
                m_drawCall = null;
                if (null != parentWidget)
                {
                    m_drawCall = parentWidget.drawCall;
                }
                else if (null != panel && 0 < panel.drawCalls.Count)
                {
                    m_drawCall = panel.drawCalls[panel.drawCalls.Count - 1];
                }
                if (null != m_drawCall)
                {
                    // For example, a draw call queue of 3000 with addNum 1 targets 3001. If the
                    // renderer already has 3001, nothing is written.
                    if (isAlwayUpdate || m_drawCall.renderQueue + addNum != m_renderer.renderQueue)          //避免每帧都调用，每帧调用会导致spine渲染错误
                    {
                        m_renderer.needControllerRenderQueue = true;
                        m_renderer.controllerMaterialByOut = controllerMaterialByOut;
                        m_renderer.renderQueue = m_drawCall.renderQueue + addNum;
                    }
                }
            }
        }

        private UIWidget parentWidget
        {
            get
            {
                // Searched lazily. While no parent widget exists, the search repeats on every
                // call.
                if (null == widget)
                {
                    widget = NxUICommonTools.GetParentCom<UIWidget>(transform);
                }
                return widget;
            }
        }

        public static PelviLioSpineSortBehavior Get(GameObject go, GameObject parentObj, bool controllerMaterialByOut = false)
        {
            PelviLioSpineSortBehavior sortobj = go.GetComponent<PelviLioSpineSortBehavior>();
            if (sortobj == null)
            {
                sortobj = go.AddComponent<PelviLioSpineSortBehavior>();
            }
            sortobj.controllerMaterialByOut = controllerMaterialByOut;

            if (null != parentObj.transform.parent)
            {
                // The widget comes from parentObj's parent, not from parentObj. Without a parent
                // the field is left as is and found lazily later.
                sortobj.widget = parentObj.transform.parent.GetComponent<UIWidget>();
            }
            return sortobj;
        }
    }
}
