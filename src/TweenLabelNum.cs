/*
 * Counts a number shown on a UILabel from `from` to `to` over duration seconds after delay,
 * redrawing only every gap seconds. It then runs the onFinished callbacks and disables itself.
 * Begin reuses or adds the component, sets its fields, calls Reset and enables it. Update advances
 * the factor with real or scaled time. strFormat selects between plain text, a formatted value,
 * and a percentage of max.
 */
using UnityEngine;
using System.Collections.Generic;

public class TweenLabelNum : MonoBehaviour
{
	public long from ;
	public long to ;
	public float delay;
	public long max;
	public UILabel label;
	public float duration = 1;
	public float gap = 0.066f;
	public bool ignoreTimeScale = true;
	[HideInInspector]
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	private string m_strFormat;
	private float m_amountPerDelta = 1000;
	private float m_time;
	private float m_factor;
	private bool m_bStarted;
	private float m_fltTimeStart;
	private float m_fltTimeGap;
	private float m_fltDuration;
	private int m_style = 0; // 0:normal,1:format,2:format*100/100%
	private List<EventDelegate> mTemp;
	
	public static TweenLabelNum Begin (UILabel label, float duration, long from, long to, float gap = 0.066f)
	{
		TweenLabelNum comp = NxUICommonTools.TryGetComponent<TweenLabelNum>(label.gameObject);
		comp.label = label;
		comp.from = from;
		comp.to = to;
		comp.gap = gap;
		comp.duration = duration;
		comp.Reset();
		comp.enabled = true;
		return comp;
	}
	
	public string strFormat
	{
		get {
			return m_strFormat;
		}
		set{
			m_strFormat = value;
			if (string.IsNullOrEmpty (m_strFormat))
			{
				m_style = 0;
			}
			else{
				// The style is chosen only when strFormat is assigned, so max must already be set;
				// changing max later does not switch between styles 1 and 2.
				m_style = max == 0? 1 : 2;
			}
		}
	}
	
	public void Reset ()
	{
		m_time = 0;
		m_bStarted = false;
		m_fltTimeStart = 0;
		// Starting the gap timer full makes the first Update after the delay draw a value at once.
		m_fltTimeGap = gap;
		m_factor = 0;
		// Factor increase per second: a duration of 2 gives 0.5 per second. Zero duration is
		// handled in Update by adding 1 directly.
		m_amountPerDelta = duration == 0f ? 1000f : Mathf.Abs(1f / duration);
	}
	
	protected void OnUpdate (float factor)
	{
		// Linear interpolation, truncated toward zero: from 0, to 500 at factor 0.3 gives 150.
		long v = (long)(from * (1f - factor) + to * factor);
		if (m_style == 0)
		{
			label.text = v.ToString();
		}
		else if (m_style == 1)
		{
			label.text = string.Format(strFormat, v);
		}
		else if (m_style == 2)
		{
			// Displays v as a percentage of max: v 30 with max 120 passes 25.0 to the format
			// string.
			label.text = string.Format(strFormat, (double)v / max * 100.0);
		}
	}
	
	protected void Sample (float factor, bool isFinish)
	{
		OnUpdate(factor);
		
		// Notify the listener delegates
		if (isFinish && onFinished != null)
		{
			mTemp = onFinished;
			
			// Clear the on-finished delegates before triggering them as otherwise Reset() may end up being called, duplicating entries
			onFinished = new List<EventDelegate>();
			
			// Execute the callbacks
			EventDelegate.Execute(mTemp);
			
			// Re-add the previous persistent delegates
			for (int i = 0; i < mTemp.Count; ++i)
			{
				EventDelegate ed = mTemp[i];
				if (ed != null && !ed.oneShot) EventDelegate.Add(onFinished, ed, ed.oneShot);
			}
			
			// The previous list can now be released
			mTemp = null;
		}
	}
	
	void Start(){
	}

	void Update (){
		float delta = ignoreTimeScale ? RealTime.deltaTime : Time.deltaTime;
		float time = ignoreTimeScale ? RealTime.time : Time.time;
		
		// On the first frame after enabling, the start time is fixed and delta is zeroed, so the
		// delay counts from this frame.
		if ( !m_bStarted) {
			delta = 0f;
			m_bStarted = true;
			m_fltTimeStart = time + delay;
		}
		
		if ( time < m_fltTimeStart) return;
		
		// Advance the sampling factor
		m_factor += duration == 0 ? 1 : m_amountPerDelta * delta;
		// The end is checked only on a gap tick, so the final value and the callbacks can come up
		// to one gap after the factor passes 1.
		bool c = duration == 0 || m_factor > 1 || m_factor < 0;
		if(m_fltTimeGap < gap)
			m_fltTimeGap += delta;
		else
		{
			m_fltTimeGap -= gap;
			// If the factor goes out of range and this is a one-time tweening operation, disable the script
			if (c)
			{
				m_factor = Mathf.Clamp01(m_factor);
				Sample(m_factor,true);
				enabled = false;
			}
			else
			{
				Sample(m_factor,false);
			}
		}
	}
	
	void Awake () { this.Reset (); }
	
	/// <summary>
	/// Only the start flag is cleared, so re-enabling restarts the delay but keeps the factor;
	/// Begin calls Reset to start over.
	/// </summary>
	void OnDisable () { m_bStarted = false; }
}
