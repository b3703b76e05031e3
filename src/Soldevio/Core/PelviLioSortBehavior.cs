//-------------------------------------------------
// 层级排序逻辑控制
//-------------------------------------------------
using UnityEngine;

namespace Soldevio.Core
{
    /// <summary>
    /// Keeps the render queue of all child renderers addNum above a UIWidget's or panel's draw
    /// call, so non-UI effects draw over that UI; it re-checks in every LateUpdate.
    /// </summary>
    public class PelviLioSortBehavior : MonoBehaviour
    {
        public UIWidget widget;

        /// <summary>
        /// Not serialised, so the value is 1 unless code sets it.
        /// </summary>
        [System.NonSerialized]
        public int addNum = 1;

        UIPanel mPanel;
        UIDrawCall m_drawCall;
        /// <summary>
        /// The last queue applied. It is reset to 0 on disable, so the next Adjust sees a change.
        /// </summary>
        int m_lastRq;
        [System.NonSerialized]
        Renderer[] m_renderer;

        /// <summary>
        /// Set on every enable and never cleared here; once true, every Adjust reapplies the queue
        /// whatever m_lastRq holds.
        /// </summary>
        public bool isAlwayUpdate = false;

        /// <summary>
        /// Takes the widget's panel, otherwise the nearest UIPanel up the hierarchy, and caches it
        /// once found.
        /// </summary>
        public UIPanel panel
        {
            get
            {
                if (null == mPanel)
                {
                    if (widget)
                    {
                        mPanel = widget.panel;
                    }

                    if(null == mPanel)
                    {
                        mPanel = GetParentCom<UIPanel>(transform);
                    }                    
                }
                return mPanel;
            }
        }

        // Use this for initialization        
        public void Awake()
        {
            // Child renderers, including inactive ones, are captured once here; renderers added
            // later are not included.
            m_renderer = GetComponentsInChildren<Renderer>(true);
        }

        public void OnEnable()
        {
            Adjust();
            isAlwayUpdate = true;
        }

        public void OnDisable()
        {
            m_lastRq = 0;
        }

        // Update is called once per frame
        public void LateUpdate()
        {
            Adjust();
        }

        public void Adjust()
        {
            if (null != m_renderer)
            {
                // Chosen afresh each call: the widget's own draw call if it has one, otherwise the
                // panel's last draw call, so the renderers sort above the whole panel.
                m_drawCall = null;
                if (null == widget)
                {
                    widget = GetParentCom<UIWidget>(transform);
                }
                
                if (null != widget && null != widget.drawCall)
                {
                    m_drawCall = widget.drawCall;
                }
                else if (null != panel && 0 < panel.drawCalls.Count)
                {
                    m_drawCall = panel.drawCalls[panel.drawCalls.Count - 1];
                }

                if (null != m_drawCall)
                {
                    // Example: draw call queue 3005 with addNum 1 gives 3006. Only shared
                    // materials whose queue differs are written, and the change affects every user
                    // of that material.
                    if (isAlwayUpdate || m_lastRq != m_drawCall.renderQueue + addNum)
                    {
                        m_lastRq = m_drawCall.renderQueue + addNum;

                        foreach (Renderer re in m_renderer)
                        {
                            if (null != re.sharedMaterial && re.sharedMaterial.renderQueue != m_lastRq)
                            {
                                re.sharedMaterial.renderQueue = m_lastRq;
                            }
                        }
                    }
                }                
            }            
        }

        /// <summary>
        /// Checks this transform first, then recurses through its parents; it returns default(T)
        /// after passing the root.
        /// </summary>
        private T GetParentCom<T>(Transform obj)
        {
            if (null == obj)
            {
                return default(T);
            }

            if (obj.GetComponent<T>() != null)
            {
                return obj.GetComponent<T>();
            }

            return GetParentCom<T>(obj.parent);
        }

        /// <summary>
        /// The widget is taken from parentObj's parent, not from go. If that parent has no
        /// UIWidget, widget becomes null and Adjust searches upward from go.
        /// </summary>
        public static PelviLioSortBehavior Get(GameObject go, GameObject parentObj)
        {
            PelviLioSortBehavior sortComp = go.GetComponent<PelviLioSortBehavior>();

            if (sortComp == null)
            {
                sortComp = go.AddComponent<PelviLioSortBehavior>();
            }

            if (null != parentObj.transform.parent)
            {
                sortComp.widget = parentObj.transform.parent.GetComponent<UIWidget>();
            }

            return sortComp;
        }
    }
}
