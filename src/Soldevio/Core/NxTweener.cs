/*
 * Drives a factor from 0 to 1 over duration seconds and hands it to the subclass's OnUpdate each
 * frame. Begin gets or adds the component, sets its timing and restarts it. Update waits out
 * delay, advances the factor and, depending on style, stops, wraps or bounces it, counting loops
 * and pausing loopGap between them. Sample applies the final value when the run ends, disables the
 * component and fires onFinished. Disabling clears only the start flag, so re-enabling waits out
 * delay again from the current factor.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Soldevio.Core
{
	/// <summary>
	/// Base class for building MonoBehaviour-derived tweener components.
	/// </summary>
	
	public class NxTweener : MonoBehaviour
	{	
		// Currently active tween
		static public NxTweener current;
	
		/// <summary>
		/// 执行多少次 -1 表示无限循环
		/// </summary>
		public int loop = 1;

		/// <summary>
		/// 总执行周期                  /// Duration of the tween, in seconds.
		/// </summary>
		public float duration = 1f;

		/// <summary>
		/// Delay before actually beginning the tween.
		/// </summary>
		public float delay = 0f;
		/// <summary>
		/// 循环间隔
		/// </summary>
		public float loopGap = 0f;
		/// <summary>
		/// Whether the tween will use real time to update the animation.
		/// 是否使用真实时间
		/// </summary>
		public bool ignoreTimeScale = true;
		
		/// <summary>
		/// What to do when the finishes.
		/// </summary>
		public Style style = Style.Once;
		
		/// <summary>
		/// Callback executed when the tween finishes playback.
		/// </summary>
		[HideInInspector] public List<EventDelegate> onFinished = new List<EventDelegate>();
		// Temporary variable to hold a reference to the 'onFinished' delegates, in case this tween gets recycled when finishing
		List<EventDelegate> mTemp;

		//amount 当前值
		float mFactor = 0f;
		//mAmountPerDelta 动画值
		float mAmountPerDelta = 1000f;
		float mDuration = 0f;

		float mStartTime = 0f; //开始时间


		float mGapTime = 0f;   //每次动画之间的间隔时间

		int mLoop = 0;         //当前循环次数
		bool mStarted = false; //判断是否开始

		/// <summary>
		/// Start the tweening operation.
		/// </summary>
		static public T Begin<T> (GameObject go, float duration , float delay = 0f , int loop = 1, float loopGap = 0f) where T : NxTweener
		{
			
			T  comp  = go.GetComponent<T> ();
			if (null == comp) { comp = go.AddComponent<T> (); }
			comp.duration = duration;
			comp.delay    = delay;
			comp.loop     = loop;
			comp.loopGap  = loopGap;
			// More than one loop, or -1 for endless, switches to Loop; PingPong is reached only by
			// setting style directly.
			if (1 < loop || loop == -1) { comp.style = Style.Loop; }
			comp.mAmountPerDelta = duration > 0 ? Mathf.Abs(1 / duration) : 1000f;
			comp.ReStart();
			return comp;
		}

		/// <summary>
		/// Amount advanced per second.
		/// </summary>

		public float amountPerDelta
		{
			get
			{
				if ( 0 == duration){ return 1000; }

				// Recomputed when duration changes, keeping the sign so a PingPong pass keeps its
				// direction.
				if (mDuration != duration)
				{
					mDuration = duration;
					mAmountPerDelta = Mathf.Abs(1f / duration) * Mathf.Sign(mAmountPerDelta);
				}
				return mAmountPerDelta;
			}
		}

		/// <summary>
		/// Reset the tweener's state to the beginning.
		/// </summary>
		public void ReStart()
		{
			mStarted      = false;
			mStartTime    = 0f;
			mGapTime      = 0f;
			mLoop         = 0;
			mFactor       = 0f;
			enabled       = true;
			OnReStart ();
		}
		
		/// <summary>
		/// Update the tweening factor and call the virtual update function.
		/// </summary>
		private void Update ()
		{
			float delta = ignoreTimeScale ? RealTime.deltaTime : Time.deltaTime;
			float time = ignoreTimeScale ? RealTime.time : Time.time;

			if (!mStarted)
			{
				delta = 0;
				mStarted = true;
				mStartTime = time + delay;
			}

			if (time < mStartTime)
				return;

			//Update the gap
			//每次更新之间的间隔时间, 只有当 mloop 一次后才能操作
			if (time < mGapTime) { 
				return; 
			}
			// The factor grows by delta / duration, e.g. duration 2 and a 0.1 s frame add 0.05. A
			// pass ends once the factor leaves 0..1, and zero duration ends on the first step.
			mFactor += duration == 0 ? 1:  amountPerDelta * delta;
			bool isFinven =  (duration == 0f || mFactor > 1f || mFactor < 0f);

			//non looping
			if (style == Style.Once && isFinven)
			{
				mFactor = Mathf.Clamp01(mFactor);
				 Sample(mFactor, true);
			}
			else
			{
				if (style == Style.Loop)
				{
					// Loop keeps only the overshoot: 1.03 becomes 0.03.
					if (mFactor > 1f){ mFactor -= Mathf.Floor(mFactor);  }  
				}
				else if (style == Style.PingPong)
				{

					if (mFactor > 1f)
					{
						// PingPong reflects and reverses: 1.03 becomes 0.97 and the factor then
						// falls.
						mFactor = 1f - (mFactor - Mathf.Floor(mFactor));
						mAmountPerDelta = -mAmountPerDelta;
					}
					else if (mFactor < 0f)
					{
						mFactor = -mFactor;
						mFactor -= Mathf.Floor(mFactor);
						mAmountPerDelta = -mAmountPerDelta;
					}
				}

				if (isFinven)
				{
					// Each pass counts one loop and starts the gap wait. The tween ends once loop
					// passes are done, unless loop is -1, and the boundary sample is clamped to
					// 0..1.
					++mLoop;
					mGapTime = time + loopGap;
					if (loop != -1 && loop <= mLoop) {
						//计算时候结束
						mFactor = Mathf.Clamp01(mFactor);
						Sample(mFactor, true);
					}
					else {
						mFactor = Mathf.Clamp01(mFactor);
						Sample(mFactor, false);
					}

				}
				else
				{
					Sample(mFactor, false);
				}
			}
		}

		void OnDisable()
		{
			mStarted = false;
		}


		/// <summary>
		/// 采样当前值
		/// </summary>
		/// <param name="factor"></param>
		/// <param name="isFinished"></param>
		protected void Sample(float factor, bool isFinished)
		{
			if (isFinished){
				// For PingPong the end value depends on loop parity: an odd count ends at factor 1 and an
				// even count at 0, so a PingPong of 2 passes ends back at from. Other styles end at 1.
				factor = (style == Style.PingPong && loop % 2 == 0) ? 0 : 1;
				OnUpdate(factor , isFinished);
				this.enabled = false;
				if (null != onFinished)
				{
					mTemp = onFinished;
					// Swapped for a fresh list before running, so callbacks may add delegates or
					// restart the tween; non-oneShot ones are then put back.
					onFinished = new List<EventDelegate>();
					EventDelegate.Execute(mTemp);

					// Clean up the references to prevent them from being called recursively
					for (int i = 0; i < mTemp.Count; ++i)
					{
						EventDelegate ed = mTemp[i];
						if (ed != null && !ed.oneShot) { EventDelegate.Add(onFinished, ed, ed.oneShot); }
					}
					mTemp = null;
				}
			}else{
				OnUpdate(factor , isFinished);
			}
		}
		
		/// <summary>
		/// Tween the value.
		/// </summary>
		protected virtual void OnUpdate (float factor, bool isFinished) { }
		
		/// <summary>
		/// 重新开始
		/// </summary>
		protected virtual void OnReStart ()
		{
		}

    	public enum Style
        	{
			Once,       //run once and disabled
			Loop,       //loop
			PingPong,   //forwards then back
		}
	}

}
