/*
 * Fades alpha from from to to as the NxTweener factor runs from 0 to 1. The target is found once,
 * on first use: a UIRect on this object, else a SpriteRenderer, else a Renderer's material, else a
 * UIRect in a child. With none of these, reads give 1 and writes do nothing.
 */
using UnityEngine;

namespace Soldevio.Core
{
/// <summary>
/// Tween the object's alpha.
/// </summary>

public class NxTweenApha : NxTweener
{
	[Range(0f, 1f)] public float from = 1f;
	[Range(0f, 1f)] public float to = 1f;

	bool mCached;
	UIRect mRect;
	Material mMat;
 	SpriteRenderer mSr;

	void Cache ()
	{
		
		mCached = true;
		mRect = GetComponent<UIRect>();
		mSr = GetComponent<SpriteRenderer>();

		if (mRect == null && mSr  == null)
		{
			Renderer ren = GetComponent<Renderer>();
			if (ren != null) mMat = ren.material;
			if (mMat == null) mRect = GetComponentInChildren<UIRect>();
		}
	}

	/// <summary>
	/// Tween's current value.
	/// </summary>

	public float value
	{
		get
		{
			if (!mCached) Cache();
			if (mRect != null) return mRect.alpha;
			if (mSr != null) return mSr.color.a;
			return mMat != null ? mMat.color.a : 1f;
		}
		set
		{
			if (!mCached) Cache();

			if (mRect != null)
			{
				mRect.alpha = value;
			}
			else if(mSr != null)
			{
				Color c = mSr.color;
				c.a = value;
				mSr.color = c ;
			}
			else if (mMat != null)
			{
				Color c = mMat.color;
				c.a = value;
				mMat.color = c;
			}
		}
	}

	/// <summary>
	/// Tween the value.
	/// </summary>

	protected override void OnUpdate (float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }

	/// <summary>
	/// Start the tweening operation.
	/// </summary>

	static public NxTweenApha Begin (GameObject go, float from, float to, float duration, float delay = 0f,int loop = 1,float loopGap = 0f)
	{
		NxTweenApha comp = NxTweener.Begin<NxTweenApha>(go, duration , delay , loop , loopGap);
		comp.from = from;
		comp.to = to;

		// With no duration the end state is applied at once: Sample with isFinished writes to for
		// an odd loop count, or from for an even one, and disables the component.
		if (duration <= 0f)
		{
			comp.Sample(1f, true);
			comp.enabled = false;
		}
		return comp;
	}
}
}
