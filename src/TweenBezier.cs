/*
 * Moves an object along a quadratic Bezier curve from its current position, bent toward midle,
 * ending at to, with timing driven by UITweener through OnUpdate. Begin captures the start
 * position, and a duration of zero or less jumps straight to the end and disables the tween. An
 * anchored UIRect in local space is shifted by the difference through NGUIMath.MoveRect instead of
 * having its transform set.
 */
using UnityEngine;

/// <summary>
/// Tween the object's position.
/// </summary>

[AddComponentMenu("NGUI/Tween/BezierPosition")]
public class TweenBezier : UITweener
{
	public Vector3 from;
	public Vector3 to;
	public Vector3 midle;

	[HideInInspector]
	public bool worldSpace = false;

	Transform mTrans;
	UIRect mRect;

    /// <summary>
    /// Cached transform.
    /// </summary>

    public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }

	/// <summary>
	/// Tween's current value.
	/// </summary>

	public Vector3 value { get { return worldSpace ? cachedTransform.position : cachedTransform.localPosition; } set { if (mRect == null || !mRect.isAnchored || worldSpace) { if (worldSpace) cachedTransform.position = value; else cachedTransform.localPosition = value; } else { value -= cachedTransform.localPosition; NGUIMath.MoveRect(mRect, value.x, value.y); } } }

	void Awake () { mRect = GetComponent<UIRect>(); }

	/// <summary>
	/// Tween the value.
	/// </summary>

	protected override void OnUpdate (float factor, bool isFinished)
	{ 
        // Nested lerps give the Bezier point: at factor 0.5 the result is 0.25*from + 0.5*midle +
        // 0.25*to, so the path bends toward midle without passing through it.
        value = Vector3.Lerp(Vector3.Lerp(from, midle, factor), Vector3.Lerp(midle, to, factor), factor);
    }

	/// <summary>
	/// Start the tweening operation.
	/// </summary>

	static public TweenBezier Begin (GameObject go, float duration, Vector3 to, Vector3 midle)
	{
		TweenBezier comp = UITweener.Begin<TweenBezier>(go, duration);
		comp.from = comp.value;
		comp.to = to;
        comp.midle = midle;

        if (duration <= 0f)
		{
			comp.Sample(1f, true);
			comp.enabled = false;
		}
		return comp;
	}

    /// <summary>
	/// Start the tweening operation.
	/// </summary>

	static public TweenBezier Begin (GameObject go, float duration, Vector3 to, Vector3 midle, bool worldSpace)
	{
		TweenBezier comp = UITweener.Begin<TweenBezier>(go, duration);
		// Set before reading value so that from is captured in the same space OnUpdate will write
		// to.
		comp.worldSpace = worldSpace;
		comp.from = comp.value;
		comp.to = to;
        comp.midle = midle;

        if (duration <= 0f)
		{
			comp.Sample(1f, true);
			comp.enabled = false;
		}
		return comp;
	}
}
