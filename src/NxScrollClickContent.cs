using UnityEngine;
using Nx;
using Soldevio.Core;
using LitJson;

public class NxScrollClickContent : MonoBehaviour
{
    public UIPanel panel = null;
    private UIWidget oOppm_widget = null;
    private BoxCollider2D oOppm_boxCollider = null;

    void Awake()
    {
        oOppm_widget = NxUICommonTools.TryGetComponent<UIWidget>(gameObject);
        oOppm_boxCollider = NxUICommonTools.TryGetComponent<BoxCollider2D>(gameObject);

        if (null == panel)
        {
            panel = transform.parent.GetComponentInChildren<UIPanel>();
        }
    }

	// Use this for initialization
	void Start ()
	{
        FFeeReSetSize();
	}

    void OnEnable()
    {
        FFeeReSetSize();
    }


    void OnDisable()
    {
        
    }
    private void FFeeReSetSize()
    {
        oOppm_widget.width = intPanelW;
        oOppm_widget.height = intPanelH;
        oOppm_boxCollider.size = oOppm_widget.localSize;
        oOppm_boxCollider.offset = oOppm_widget.localCenter;
    }

    private int intPanelW
    {
        get
        {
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
