/*
 * Scales the transform from from to to as the NxTweener factor runs from 0 to 1. Begin reuses or
 * adds the component through NxTweener.Begin and sets the end points.
 */
using UnityEngine;

namespace Soldevio.Core
{
	/// <summary>
	/// Tween the object's local scale.
	/// </summary>

	public class NxTweenScale : NxTweener
	{
		public Vector3 from = Vector3.one;
		public Vector3 to = Vector3.one;

		Transform mTrans;

		/// <summary>
		/// Cached and usable version of 'transform'
		/// </summary>

		public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }

		/// <summary>
		/// Tween's current value.
		/// </summary>

		public Vector3 value { get { return cachedTransform.localScale; } set { cachedTransform.localScale = value; } }

		/// <summary>
		/// Start the tweening operation.
		/// </summary>

		static public NxTweenScale Begin (GameObject go, Vector3 from, Vector3 to, float duration, float delay, int loop = 1, float loopGap = 0f)
		{
			NxTweenScale comp = NxTweener.Begin<NxTweenScale>(go, duration , delay , loop , loopGap);
			comp.from = from;
			comp.to   = to;
			return comp;
		}

		/// <summary>
		/// Tween the value.
		/// </summary>

		protected override void OnUpdate (float factor, bool isFinished) { value = from * (1f - factor) + to * factor; }

		protected override void OnReStart ()
		{
			base.OnReStart ();
		}
	}
}
