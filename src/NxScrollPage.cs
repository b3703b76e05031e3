/*
 * Pages a clipped panel along one axis. Drags on a separate drag area move the panel directly. On
 * release the total drag picks the previous, same or next page, and the intPageIndex setter clamps
 * that index and tweens the panel there with TweenScrollPosition, running onPageChange when the
 * tween ends. Child NxScrollPageEvent components register themselves and are kept sorted by
 * descending widget depth. A press hit-tests them in that order, and the first hit receives the
 * press and, later, the release and click. Subclasses hook in through OnAwake and OnOnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;

public class NxScrollPage : MonoBehaviour
{
    public enum Movement
    {
        Horizontal,
        Vertical,
    }

    public delegate void OnScrollPageClick(GameObject obj);
    public delegate void OnScrollPagePress(GameObject obj, bool press);

    protected Transform mTrans;
    public Movement movement;

    public GameObject cellParent;

    public GameObject dragArear;

    public UIPanel panel;
    protected TweenScrollPosition m_tweenPos;
    protected bool m_isDraging = false;

    protected int m_intPageIndex = 0;

    public float duration = 0.3f;

    public EventDelegate onPageChange;

    private List<NxScrollPageEvent> m_listEvents = new List<NxScrollPageEvent>();

    protected Vector3 m_totalDelta = Vector3.zero;

    /// <summary>
    /// Dragging is blocked unless there is more than one page; see canMove.
    /// </summary>
    protected int m_pageCount = 2;
    private NxScrollPageEvent m_currentEvent = null;

    public bool isDraging
    {
        get
        {
            return m_isDraging;
        }
    }

    public float viewWidth
    {
        get
        {
            return panel.width;
        }
    }

    public float viewHeight
    {
        get
        {
            return panel.height;
        }
    }

    public int depth
    {
        set
        {
            panel.depth = value;
        }
    }

    public int pageCount
    {
        get
        {
            return m_pageCount;
        }
        set
        {
            m_pageCount = value;
        }
    }

    public int intPageIndex
    {
        get
        {
            return m_intPageIndex;
        }
        set
        {
            m_intPageIndex = value;
            // Clamps to the range 0 to pageCount-1: with 3 pages, 5 becomes 2 and -1 becomes 0. A
            // page count of 0 or less ends at 0.
            m_intPageIndex = m_pageCount <= m_intPageIndex ? (m_pageCount - 1) : m_intPageIndex;
            m_intPageIndex = 0 > m_intPageIndex ? 0 : m_intPageIndex;

            if(movement == Movement.Horizontal)
            {
                // Horizontal pages lie to the right, so the panel moves left: page 2 with a width
                // of 640 targets x -1280. Vertical pages lie below, so page 1 with a height of 400
                // targets y 400.
                m_tweenPos = TweenScrollPosition.Begin(panel.gameObject, duration, new Vector2(-m_intPageIndex * viewWidth, 0));
                m_tweenPos.SetOnFinished(new EventDelegate(OnTweenEnd));
            }
            else
            {
                m_tweenPos = TweenScrollPosition.Begin(panel.gameObject, duration, new Vector2(0, m_intPageIndex * viewHeight));
                m_tweenPos.SetOnFinished(new EventDelegate(OnTweenEnd));
            }
        }
    }

    /// <summary>
    /// Drag deltas count only while a drag is active and the pointer is inside the panel.
    /// </summary>
    public void OnDrag(GameObject obj, Vector2 delta)
    {
        if(canMove && m_isDraging)
        {
            Vector3 delt = delta;
            if(null != m_tweenPos)
            {
                // Stops any snap tween in progress so the finger takes over the panel position.
                m_tweenPos.enabled = false;
            }
            if (movement == Movement.Horizontal)
            {
                // Screen pixels are converted to UI units, and the other axis is dropped so that
                // movement stays on the paging axis.
                delt.x *= UIArgumentManager.ScreenToUIScaleSize;
                delt.y = 0;
            }
            else
            {
                delt.x = 0;
                delt.y *= UIArgumentManager.ScreenToUIScaleSize;
            }
            // The total is compared against a quarter of the view size in OnDragEnd.
            m_totalDelta += delt;
            Vector3 newPos = panel.transform.localPosition;
            newPos += delt;
            panel.transform.localPosition = newPos;

            // Mirrors TweenScrollPosition.SetPosition so the clip window stays fixed while the
            // content follows the drag.
            panel.clipOffset = -newPos;
        }
    }

    public void OnDragStart(GameObject obj)
    {
        m_totalDelta = Vector3.zero;
        m_isDraging = true;
    }

    public void OnDragEnd(GameObject obj)
    {
        // Cleared so that an OnClick arriving after a drag finds no item to click.
        m_currentEvent = null;
        m_isDraging = false;
        // With a width of 640 the threshold is 160: a drag of +200 goes back one page, and a drag
        // of -100 snaps back to the current page. Vertically, dragging down goes back and dragging
        // up goes forward. Assigning through the property clamps the index and starts the tween.
        int intPageIndex = m_intPageIndex;
        if (movement == Movement.Horizontal)
        {
            if (0 < m_totalDelta.x)
            {
                if (m_totalDelta.x >= viewWidth / 4f)
                {
                    intPageIndex--;
                }
            }
            else
            {
                if (-m_totalDelta.x >= viewWidth / 4f)
                {
                    intPageIndex++;
                }
            }
        }
        else
        {
            if (0 > m_totalDelta.y)
            {
                if (m_totalDelta.y <= -viewHeight / 4f)
                {
                    intPageIndex--;
                }
            }
            else
            {
                if (m_totalDelta.y >= viewHeight / 4f)
                {
                    intPageIndex++;
                }
            }
        }
        this.intPageIndex = intPageIndex;
    }

    private bool canMove
    {
        get
        {
            // worldCorners are bottom-left, top-left and top-right at indices 0, 1 and 2, so the
            // test is a strict point-in-rectangle check in world space.
            if(1 < m_pageCount)
            {
                Vector3[] fourCorners = panel.worldCorners;
                Vector3 currentMousePosition = UICamera.mainCamera.ScreenToWorldPoint(Input.mousePosition);
                return (fourCorners[0].x < currentMousePosition.x && currentMousePosition.x < fourCorners[2].x && fourCorners[0].y < currentMousePosition.y && currentMousePosition.y < fourCorners[1].y);
            }
            return false;
        }
    }

    void OnTweenEnd()
    {
        if(null != onPageChange)
        {
            onPageChange.Execute();
        }
    }

    /// <summary>
    /// Keeps the list in descending depth order by inserting before the first entry with a lower
    /// depth. Depths [10,5] plus a 7 become [10,7,5], and equal depths stay in registration order.
    /// intIndex is the position at the time of insertion.
    /// </summary>
    public void AddEvent(NxScrollPageEvent evt)
    {
        if(!m_listEvents.Contains(evt))
        {
            bool bIsInsert = false;
            for (int i = 0; i < m_listEvents.Count; i++)
            {
                if (m_listEvents[i].widget.depth < evt.widget.depth)
                {
                    bIsInsert = true;
                    evt.intIndex = i;
                    m_listEvents.Insert(i, evt);
                    break;
                }
            }
            if (!bIsInsert)
            {
                evt.intIndex = m_listEvents.Count;
                m_listEvents.Add(evt);
            }
        }
    }

    public void RemoveEvent(NxScrollPageEvent evt)
    {
        m_listEvents.Remove(evt);
    }

    /// <summary>
    /// Re-inserting every entry re-sorts the list after widget depths have changed.
    /// </summary>
    public void RestrictWidgetDepth()
    {
        NxScrollPageEvent[] srcEvents  = m_listEvents.ToArray();
        m_listEvents.Clear();

        for (int i = 0; i < srcEvents.Length; i++ )
        {
            AddEvent(srcEvents[i]);
        }
    }

    /// <summary>
    /// Forwards the click to the item that received the press, then forgets it so that a single
    /// click is delivered only once.
    /// </summary>
    private void OnClick(GameObject obj)
    {
        if(null != m_currentEvent)
        {
            m_currentEvent.OnClick();
            m_currentEvent = null;
        }
    }

    /// <summary>
    /// On press, the first active registered item under the touch in screen space gets the press
    /// and is remembered. On release, that item gets the release wherever the touch ends.
    /// </summary>
    private void OnPress(GameObject obj, bool state)
    {
        if (state)
        {
            Vector2 currentPressPos = UICamera.currentTouch.pos;
            for(int i = 0; i < m_listEvents.Count; i++ )
            {
                NxScrollPageEvent tempEvt = m_listEvents[i];
                // Skips items that are disabled or inactive in the hierarchy.
                if (NGUITools.GetActive(tempEvt))
                {
                    //左上角
                    Vector2 tempLeftUp = UICamera.currentCamera.WorldToScreenPoint(tempEvt.widget.transform.position);
                    //大小偏移
                    Vector2 tempSize = tempEvt.widget.localSize * UIArgumentManager.UIToScreenScaleSize;
                    //PIVOT处理起点
                    if (tempEvt.widget.pivot == UIWidget.Pivot.Center || tempEvt.widget.pivot == UIWidget.Pivot.Left || tempEvt.widget.pivot == UIWidget.Pivot.Right)
                    {
                        // Screen y grows upward, so center pivots move up half the height and
                        // bottom pivots move up the full height to reach the top edge. Center, top
                        // and bottom pivots move left half the width, and right pivots move left
                        // the full width.
                        tempLeftUp.y += tempSize.y / 2f;
                    }
                    else if (tempEvt.widget.pivot == UIWidget.Pivot.Bottom || tempEvt.widget.pivot == UIWidget.Pivot.BottomLeft || tempEvt.widget.pivot == UIWidget.Pivot.BottomRight)
                    {
                        tempLeftUp.y += tempSize.y;
                    }

                    if (tempEvt.widget.pivot == UIWidget.Pivot.Center || tempEvt.widget.pivot == UIWidget.Pivot.Top || tempEvt.widget.pivot == UIWidget.Pivot.Bottom)
                    {
                        tempLeftUp.x -= tempSize.x / 2f;
                    }
                    else if (tempEvt.widget.pivot == UIWidget.Pivot.Right || tempEvt.widget.pivot == UIWidget.Pivot.TopRight || tempEvt.widget.pivot == UIWidget.Pivot.BottomRight)
                    {
                        tempLeftUp.x -= tempSize.x;
                    }
                    //右下角
                    Vector2 tempRightBottom = tempLeftUp;
                    // Example with a center pivot at (300,200) and size 100x40: top-left
                    // (250,220), bottom-right (350,180). Touches exactly on an edge do not count.
                    tempRightBottom.x += tempSize.x;
                    tempRightBottom.y -= tempSize.y;
                    //判定点击结果
                    if (currentPressPos.x > tempLeftUp.x && currentPressPos.x < tempRightBottom.x && currentPressPos.y < tempLeftUp.y && currentPressPos.y > tempRightBottom.y)
                    {
                        tempEvt.OnPress(state);
                        m_currentEvent = tempEvt;
                        return;
                    }
                }
            }
        }
        else
        {
            if (null != m_currentEvent)
            {
                m_currentEvent.OnPress(state);
            }
        }
    }

    public void Awake()
    {
        mTrans = transform;

        // Defaults to a child named "UIGrid" and to a "ClickArear" object under the parent.
        cellParent = null == cellParent ? NxUICommonTools.GetChild(gameObject, "UIGrid") : cellParent;
        dragArear = null == dragArear ? NxUICommonTools.GetChild(transform.parent, "ClickArear") : dragArear;

        if (movement == Movement.Horizontal)
        {
            // The anchor on the cell parent is pinned to the side where paging starts.
            UIAnchor uiAnchor = NxUICommonTools.GetChild<UIAnchor>(cellParent);
            uiAnchor.side = UIAnchor.Side.Left;
        }
        else
        {
            UIAnchor uiAnchor = NxUICommonTools.GetChild<UIAnchor>(cellParent);
            uiAnchor.side = UIAnchor.Side.Top;
        }
        // Assignment replaces any handlers already on the drag area's listener.
        UIEventListener.Get(dragArear).onDrag = OnDrag;
        UIEventListener.Get(dragArear).onDragStart = OnDragStart;
        UIEventListener.Get(dragArear).onDragEnd = OnDragEnd;
        UIEventListener.Get(dragArear).onPress = OnPress;
        UIEventListener.Get(dragArear).onClick = OnClick;
        OnAwake();
    }
    public void Start()
    {

    }
    public void OnEnable()
    {

    }
    public void OnDisable() 
    {
    
    }
    public void OnDestroy() 
    {
        OnOnDestroy();
    }
    /// <summary>
    /// Subclass hook that runs at the end of Awake, after the drag handlers are wired.
    /// </summary>
    protected virtual void OnAwake()
    {

    }
    /// <summary>
    /// Subclass hook that runs from OnDestroy.
    /// </summary>
    protected virtual void OnOnDestroy()
    {

    }
}
