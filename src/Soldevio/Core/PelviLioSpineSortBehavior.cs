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

        private UIPanel oOppmPanel;
        private UIDrawCall oOppm_drawCall;
        private SkeletonRenderer oOppm_renderer;
        private bool m_controllerMaterialByOut = false;

        public UIPanel panel
        {
            get
            {
                if (null == oOppmPanel)
                {
                    if (widget)
                    {
                        oOppmPanel = widget.panel;
                    }
                    if (null == oOppmPanel)
                    {
                        oOppmPanel = NxUICommonTools.GetParentCom<UIPanel>(transform);
                    }
                }
                return oOppmPanel;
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
                if (null != oOppm_renderer)
                {
                    oOppm_renderer.controllerMaterialByOut = value;
                }
            }
        }

        void Awake()
        {
            oOppm_renderer = GetComponent<SkeletonRenderer>();
            if (null != oOppm_renderer)
            {
                oOppm_renderer.controllerMaterialByOut = controllerMaterialByOut;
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
            if (null != oOppm_renderer)
            {
                oOppm_drawCall = null;
                if (null != parentWidget)
                {
                    oOppm_drawCall = parentWidget.drawCall;
                }
                else if (null != panel && 0 < panel.drawCalls.Count)
                {
                    oOppm_drawCall = panel.drawCalls[panel.drawCalls.Count - 1];
                }
                if (null != oOppm_drawCall)
                {
                    if (isAlwayUpdate || oOppm_drawCall.renderQueue + addNum != oOppm_renderer.renderQueue)          //避免每帧都调用，每帧调用会导致spine渲染错误
                    {
                        oOppm_renderer.needControllerRenderQueue = true;
                        oOppm_renderer.controllerMaterialByOut = controllerMaterialByOut;
                        oOppm_renderer.renderQueue = oOppm_drawCall.renderQueue + addNum;
                    }
                }
            }
        }

        private UIWidget parentWidget
        {
            get
            {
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
                sortobj.widget = parentObj.transform.parent.GetComponent<UIWidget>();
            }
            return sortobj;
        }
    }
}
