/*
 * Moves the transform from from to to (local or world position) as the NxTweener factor runs from 0 to 1.
 * Begin reuses or adds the component through NxTweener.Begin and sets the end points.
 */
using UnityEngine;

namespace Soldevio.Core
{
	/// <summary>
	/// Tween the object's position.
	/// </summary>

	public class NxTweenPosition : NxTweener
	{
		public Vector3 from;
		public Vector3 to;

		public bool worldSpace = false;

		Transform mTrans;

		/// <summary>
		/// Cached and usable version of 'transform'
		/// </summary>

		public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }

		/// <summary>
		/// Tween's current value.
		/// </summary>

		public Vector3 value { get { return worldSpace ? cachedTransform.position : cachedTransform.localPosition; } set { if (worldSpace) cachedTransform.position = value; else cachedTransform.localPosition = value; } }

		/// <summary>
		/// Start the tweening operation.
		/// </summary>

		static public NxTweenPosition Begin (GameObject go, Vector3 from, Vector3 to, float duration, float delay, int loop = -1, float loopGap = 0f)
		{
			NxTweenPosition comp = NxTweener.Begin<NxTweenPosition>(go, duration , delay , loop , loopGap);
			comp.from = from;
			comp.to   = to;
			return comp;
		}

		/// <summary>
		/// Tween the value.
		/// </summary>

		protected override void OnUpdate (float factor, bool isFinished) { value = from * (1f - factor) + to * factor; }
	}
}
