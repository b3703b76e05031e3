/*
 * Makes a widget inside an NxScrollPage tappable. It registers with the page while enabled and
 * unregisters when disabled or destroyed. It passes the press and click that the page forwards to
 * onPress and onClick, with its own GameObject. Awake fills widget from the same object and
 * scrollPage from the parents; OnEnable depends on that lookup succeeding.
 */
using UnityEngine;

public class NxScrollPageEvent : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);

    public VoidDelegate onClick;
    public BoolDelegate onPress;
    public UIWidget widget;
    public NxScrollPage scrollPage;

    /// <summary>
    /// Set by NxScrollPage.AddEvent to the list position at the time of insertion.
    /// </summary>
    public int intIndex = -1;

    public object parms;

    public void OnClick()
    {
        if(null != onClick)
        {
            onClick(this.gameObject);
        }
    }

    public void OnPress(bool state)
    {
        if(null != onPress)
        {
            onPress(this.gameObject, state);
        }
    }

    public void Awake()
    {
        widget = null != widget ? widget : GetComponent<UIWidget>();
        scrollPage = null != scrollPage ? scrollPage : NGUITools.FindInParents<NxScrollPage>(this.gameObject);
    }

    public void Start()
    {

    }

    public void OnEnable()
    {
        scrollPage.AddEvent(this);
    }

    public void OnDisable()
    {
        scrollPage.RemoveEvent(this);
    }

    public void OnDestroy()
    {
        scrollPage.RemoveEvent(this);
    }

    /// <summary>
    /// Returns the existing component, or adds one, so repeated calls share one instance.
    /// </summary>
    static public NxScrollPageEvent Get(GameObject go)
    {
        NxScrollPageEvent comp = go.GetComponent<NxScrollPageEvent>();
        if (comp == null) comp = go.AddComponent<NxScrollPageEvent>();
        return comp;
    }
}
