using UnityEngine;
using System;

namespace Soldevio.Core
{
    /// <summary>
    /// Event listener -- put this on any object you want to be able to receive callbacks for.
    /// </summary>
    public class PelviLioActiveEventListener : MonoBehaviour
    {
        /// <summary>
        /// Current event listener. Set this before calling any callback function.
        /// </summary>

        static public PelviLioActiveEventListener current = null;

        public VoidDelegate onAwake = null;
        public BoolDelegate onActiveSelf = null;
        public VoidDelegate onDestroy = null;

        private GameObject m_obj = null;
        private bool m_isEnd = false;        
        private int m_intTest = 1;

        /// <summary>
        /// Get or add a event listener for the specified game object.
        /// </summary>
        static public PelviLioActiveEventListener Get(GameObject go)
        {
            PelviLioActiveEventListener listener = go.GetComponent<PelviLioActiveEventListener>();
            if (listener == null) listener = go.AddComponent<PelviLioActiveEventListener>();
            return listener;
        }

        public void Awake()
        {
            m_intTest = 2;
            if (onAwake != null)
            {
                current = this;
                onAwake();
                current = null;
            }
        }

        public void OnEnable()
        {
            if (onActiveSelf != null && !PelviLioUnityUtils.bQuitApp)
            {
                current = this;
                onActiveSelf(true);
                current = null;
            }
        }

        public void OnDisable()
        {
            if (onActiveSelf != null && !PelviLioUnityUtils.bQuitApp)
            {
                current = this;
                onActiveSelf(false);
                current = null;
            }
        }

        public void OnDestroy()
        {
            if (onDestroy != null && !PelviLioUnityUtils.bQuitApp)
                onDestroy();
        }

        /// <summary>
        /// Void delegate.
        /// </summary>
        public delegate void VoidDelegate();
        /// <summary>
        /// Bool delegate.
        /// </summary>
        public delegate void BoolDelegate(bool state);
    }
}
