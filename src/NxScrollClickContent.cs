/*
 * Sizes this object's widget to match a panel and fits its 2D box collider to that widget, so the
 * clickable area covers the panel. The panel is the assigned one or the first found from the
 * parent down. Sizing runs on Start and again on every enable.
 */
using UnityEngine;
using Nx;
using Soldevio.Core;
using LitJson;

public class NxScrollClickContent : MonoBehaviour
{
    public UIPanel panel = null;
    private UIWidget m_widget = null;
    private BoxCollider2D m_boxCollider = null;

    void Awake()
    {
        m_widget = NxUICommonTools.TryGetComponent<UIWidget>(gameObject);
        m_boxCollider = NxUICommonTools.TryGetComponent<BoxCollider2D>(gameObject);

        if (null == panel)
        {
            // GetComponentInChildren on the parent checks the parent itself first, then its
            // descendants, so this object or a sibling can also be the match.
            panel = transform.parent.GetComponentInChildren<UIPanel>();
        }
    }

	// Use this for initialization
	void Start ()
	{
        ReSetSize();
	}

    void OnEnable()
    {
        ReSetSize();
    }


    void OnDisable()
    {
        
    }
    private void ReSetSize()
    {
        m_widget.width = intPanelW;
        m_widget.height = intPanelH;
        // Size and offset both come from the widget, so the collider still lines up when the
        // widget's pivot is not centred.
        m_boxCollider.size = m_widget.localSize;
        m_boxCollider.offset = m_widget.localCenter;
    }

    private int intPanelW
    {
        get
        {
            // The cast drops any fraction, so a panel width of 300.7 gives a widget 300 wide.
            return (int)panel.width;
        }
    }

    private int intPanelH
    {
        get
        {
            return (int)panel.height;
        }
    }
}
