/*
 * Throws an object along a ballistic arc: each frame it adds the velocity (header) times the frame
 * time to the position and pulls the velocity down by gravity. Begin and Play both reset the
 * velocity to header, but only Play also puts the object at from. After delay it runs for duration
 * seconds, takes one last step, fires onFinished and disables itself.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Soldevio.Core
{
/// <summary>
/// 重力 物理下落方向
/// </summary>
public class NxTweenPhysics : MonoBehaviour
{
	public float duration = 1f;
	public Vector3 from;
	public Vector3 header;
	public float gravity = 1600f;
	public float delay = 0f;
	public bool ignoreTimeScale = true;
	public bool worldSpace = false;

	private bool m_bStarted;
	private float m_fltTimeStart;
	private float m_fltTimePlay;
	private Vector3 m_header;
	
	public List<EventDelegate> onFinished = new List<EventDelegate>();
	private List<EventDelegate> mTemp;

	/// <summary>
	/// value.
	/// </summary>
	public Vector3 value
	{
		get
		{
			return (worldSpace ? transform.position : transform.localPosition);
		}
		set
		{
			if (worldSpace) 
			       transform.position = value;
			else   transform.localPosition = value;
		}
		
	}
	static public NxTweenPhysics Begin (GameObject obj, float duration, Vector3 from, Vector3 header, float gravity = 1600f)
	{
		NxTweenPhysics comp = NxUICommonTools.TryGetComponent<NxTweenPhysics>(obj);
		comp.duration = duration;
		comp.from = from;
		comp.header = header;
		comp.gravity = gravity;

		// Update the parameters
			comp.Reset();	
			comp.enabled = true;
		return comp;
	}

	public void Play()
	{
		Reset();
		this.value = from;
		this.enabled = true;
	}

	/// <summary>
	/// Reset the tweener's state to the beginning.
	/// </summary>
	public void Reset()
	{
		m_fltTimePlay = 0f;
		m_fltTimeStart = 0f;
		this.m_header = this.header;
		this.m_bStarted = false;
	}
	
	protected void OnUpdate(float delta)
	{
		this.value += this.m_header * delta;
		// Example: header (0, 800, 0) with gravity 1600 rises until the velocity reaches zero
		// after 0.5 s, then falls.
		this.m_header += Vector3.down * this.gravity  * delta;
	}

	private void Update()
	{
		float delta = this.ignoreTimeScale ? RealTime.deltaTime : Time.deltaTime;
		float time = this.ignoreTimeScale ? RealTime.time : Time.time;

		if ( !m_bStarted )
		{
			// The first frame only records the start time, shifted by delay, and does not move the
			// object.
			delta = 0;
			this.m_bStarted = true;
			this.m_fltTimeStart = time + this.delay;
		}

		if ( time < this.m_fltTimeStart )
			return;

		if ( this.m_fltTimePlay < this.duration )
		{
			this.m_fltTimePlay += delta;
			this.OnUpdate(delta);
		}
		else
		{
			OnUpdate(delta);
			if (this.onFinished != null)
			{
				mTemp = this.onFinished;
				// onFinished is swapped for a fresh list before running, so callbacks can add new
				// ones; afterwards the non-oneShot delegates are put back for the next run.
				this.onFinished = new List<EventDelegate>();
				EventDelegate.Execute(mTemp);

				for (int i = 0; i < mTemp.Count; ++i)
				{
					EventDelegate ed = mTemp[i];
					if (ed != null && !ed.oneShot) EventDelegate.Add(this.onFinished, ed, ed.oneShot);
				}
				mTemp = null;
			}
			this.enabled = false;
		}
	}

	private void OnDisable()
	{
		this.m_bStarted = false;
	}
}
}
