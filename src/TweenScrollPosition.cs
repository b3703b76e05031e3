/*
 * Scrolls an NGUI UIPanel by tweening its local position between two 2D points. The clip offset is
 * set to the opposite of that position, so the visible window stays put while the content moves.
 * Begin reads the current position as the start, and a duration of zero or less jumps straight to
 * the end and disables the tween.
 */
using UnityEngine;

/// <summary>
/// Tween the panel's scroll position.
/// </summary>

public class TweenScrollPosition : UITweener
{
	UIPanel mWidget;
    public Vector2 from = new Vector2(0, 0);
    public Vector2 to = new Vector2(0, 0);
	
	

	/// <summary>
	/// Cached panel.
	/// </summary>
	
	public UIPanel cachedWidget { get { if (mWidget == null) mWidget = GetComponent<UIPanel>(); return mWidget; } }
   
	/// <summary>
	/// Tween's current value.
	/// </summary>

	public Vector2 fillAmount { get { return this.value; } set { this.value = value; } }
   
	public Vector2 value
    {
	    get
	    {
	        return GetPosition();
	    }
	    set
	    {
	        SetPosition(value);
	    }
    }

	/// <summary>
	/// Tween the value.
	/// </summary>
	
	protected override void OnUpdate (float factor, bool isFinished) { this.value = from * (1f - factor) + to * factor; }

    private void SetPosition( Vector2 value )
    {
        // Moving the panel by value and the clip by -value keeps the clipped area fixed on screen
        // while the content under it shifts.
        cachedWidget.clipOffset = -value;
        // Assigning a Vector2 sets z to 0.
        cachedWidget.transform.localPosition = value;
}

    private Vector2 GetPosition()
    {
        return cachedWidget.transform.localPosition;
    }

	/// <summary>
	/// Start the tweening operation.
	/// </summary>

	static public TweenScrollPosition Begin (GameObject scroll, float duration, Vector2 pos)
	{
		TweenScrollPosition comp = UITweener.Begin<TweenScrollPosition>(scroll, duration);
		// Starts from the panel's actual position, so a tween stopped partway, for example by a
		// drag, continues from where it stopped.
		comp.from = comp.GetPosition();
		comp.to = pos;

		if (duration <= 0f)
		{
			comp.Sample(1f, true);
			comp.enabled = false;
		}
		return comp;
	}

	public override void SetStartToCurrentValue () { from = this.value; }
	public override void SetEndToCurrentValue () { to = this.value; }
	
	void SetCurrentValueToStart () { this.value = from; }
	void SetCurrentValueToEnd () { this.value = to; }
}
