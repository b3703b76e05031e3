/*
 * Queues callbacks from any thread and runs them on the main thread in the next Update of the one
 * live instance. Instance is null before Awake and after OnDestroy. Update moves pending actions
 * into a second list while holding the lock, then runs them after releasing it.
 */
using System.Collections.Generic;
using Soldevio.Core;
using UnityEngine;

public class PelviLioActionMono : MonoBehaviour
{
    static PelviLioActionMono m_instance;

    public static PelviLioActionMono Instance
    {
        get { return m_instance; }
    }

    List<System.Action> m_listAction = new List<System.Action>();
    List<System.Action> m_listRun = new List<System.Action>();

    /// <summary>下一帧执行（线程安全）</summary>
    public void AddNextFrameAction(System.Action onAction)
    {
        lock (m_listAction)
        {
            m_listAction.Add(onAction);
        }
    }

    void Awake()
    {
        m_instance = this;
    }

    void OnDestroy()
    {
        m_instance = null;
    }

    void Update()
    {
        // This count is read without the lock, so an action added just after the check is picked
        // up on the following frame.
        if (0 < m_listAction.Count)
        {
            lock (m_listAction)
            {
                m_listRun.AddRange(m_listAction);
                m_listAction.Clear();
            }
            for (int i = 0; i < m_listRun.Count; i++)
            {
                // Callbacks run outside the lock, so other threads can keep queueing while they
                // run. Anything queued during this loop waits for the next frame.
                m_listRun[i]();//先取出后执行
            }
            m_listRun.Clear();
        }
    }
}
