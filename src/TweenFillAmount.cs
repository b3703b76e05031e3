/*
 * Animates a UISprite's fill in whole steps of one hundredth. Begin scales the current and target
 * fills by intPrecision, OnUpdate rounds the interpolated value to an integer, and the value
 * setter divides by intPrecision again before writing fillAmount.
 */
using UnityEngine;

/// <summary>
/// Tween the object's fillamount.
/// </summary>

public class TweenFillAmount : UITweener
{
    /// <summary>
    /// Scale between fill fractions and the integer steps the tween works in: 100 gives steps of
    /// 0.01.
    /// </summary>
    public const int intPrecision = 100;
    public float from;
	
	UISprite mWidget;
	public float to = 1f;

    /// <summary>
    /// Cached sprite.
    /// </summary>

    public UISprite cachedWidget { get { if (mWidget == null) mWidget = GetComponent<UISprite>(); return mWidget; } }

	/// <summary>
	/// Tween's current value.
	/// </summary>

	public float fillAmount { get { return this.value; } set { this.value = value * intPrecision; } }
   
	public float value
    {
	    get { return this.cachedWidget.fillAmount;}
	    // Expects the scaled value: 50 is written as a fill of 0.5.
	    set { this.cachedWidget.fillAmount = value / intPrecision;
	    }
    }

	/// <summary>
	/// Tween the value.
	/// </summary>

	protected override void OnUpdate (float factor, bool isFinished) { this.value = Mathf.RoundToInt(from * (1f - factor) + to * factor); }
	
	/// <summary>
	/// Start the tweening operation.
	/// </summary>

	static public TweenFillAmount Begin (UISprite widget, float duration, float width)
	{
		TweenFillAmount comp = UITweener.Begin<TweenFillAmount>(widget.gameObject, duration);
		// widget.fillAmount and width are fractions from 0 to 1, so a current fill of 0.2 and a
		// width of 0.8 tween from 20 to 80.
		comp.from = widget.fillAmount * intPrecision;
		comp.to = width * intPrecision;

		if (duration <= 0f)
		{
			comp.Sample(1f, true);
			comp.enabled = false;
		}
		return comp;
	}

	public override void SetStartToCurrentValue () { from = this.value * intPrecision; }
	public override void SetEndToCurrentValue () { to = this.value * intPrecision; }
	
	void SetCurrentValueToStart () { this.value = from; }
	void SetCurrentValueToEnd () { this.value = to; }
}
