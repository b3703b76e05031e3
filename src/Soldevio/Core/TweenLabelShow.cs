/*
 * Types strContent into a label, adding one more character every fltGap seconds after delay. It
 * then writes the full text, runs the onFinished callbacks while keeping those that are not
 * one-shot, and disables itself. Begin and Play reset the counters, and Play also empties the
 * label first. Start falls back to the UILabel on the same object when none is assigned.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Soldevio.Core
{
	public class TweenLabelShow : MonoBehaviour
	{
		public UILabel label;
		public float fltGap = 0.2f;
		public float delay;
		public bool ignoreTimeScale = true;
		public string strContent;
		public string value { get { return label.text; } set { label.text = value; } }
        public List<EventDelegate> onFinished = new List<EventDelegate>();
		
		bool m_bStarted;
		float m_fltTimeStart;
		float m_fltTime;
		int m_index;
		private List<EventDelegate> mTemp;
		
		public static TweenLabelShow Begin(UILabel lb, float fltGap, string str)
		{
			TweenLabelShow comp = NxUICommonTools.TryGetComponent<TweenLabelShow>(lb.gameObject);
			comp.label = lb;
			comp.fltGap = fltGap;
			comp.strContent = str;
            comp.Reset();
			comp.enabled = true;
			return comp;
		}
		
		public void Play()
		{
			Reset ();
			value = string.Empty;
			enabled = true;
		}
		
		public void Reset()
		{
			m_index = 0;
			m_fltTime = 0f;
			m_fltTimeStart = 0f;
			m_bStarted = false;
		}

        private void BuildString()
        {
            // Shows the first m_index characters. The index starts at 0, so "abc" appears as "",
            // "a", "ab", and the finish step writes "abc".
            value = strContent.Substring(0, m_index);
		    m_index++;
        }
		
		void Start () { if(null == label) label = GetComponent<UILabel>(); }
		
		void Update ()
		{
			float delta = ignoreTimeScale ? RealTime.deltaTime : UnityEngine.Time.deltaTime;
			float time = ignoreTimeScale ? RealTime.time : UnityEngine.Time.time;
			
			if ( !m_bStarted) {
				delta = 0f;
				m_bStarted = true;
				m_fltTimeStart = time + delay;
			}
			
			// Still waiting for the start delay?
			if (time < m_fltTimeStart) return;
			
			// Once every prefix has been shown, finishing writes the whole string and stops the
			// component.
			if (m_index >= strContent.Length)
			{
				OnFinishCall();
				return;
			}
			
			// The timer builds up delta until it exceeds fltGap, then pays one gap back for each
			// character, so at most one character is added per frame.
			if(m_fltTime > fltGap)
			{
				m_fltTime -= fltGap;
                BuildString();
			}
			else 
				m_fltTime += delta;
		}
		
		void OnDisable () { m_bStarted = false; }

        private void OnFinishCall()
        {
            value = strContent;
            if (onFinished != null)
            {
                mTemp = onFinished;
                // The list is swapped out before execution so that callbacks which add handlers do
                // not create duplicates. Non-one-shot handlers are put back afterward.
                onFinished = new List<EventDelegate>();
                EventDelegate.Execute(mTemp);
                for (int i = 0; i < mTemp.Count; ++i)
                {
                    EventDelegate ed = mTemp[i];
                    if (ed != null && !ed.oneShot) EventDelegate.Add(onFinished, ed, ed.oneShot);
                }
                mTemp = null;
            }
            enabled = false;
        }
	}
}
