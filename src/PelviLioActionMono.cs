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
        if (0 < m_listAction.Count)
        {
            for (int i = 0; i < m_listAction.Count; i++)
            {
                m_listAction[i]();//先执行后clear（顺序不要颠倒）
            }
            lock (m_listAction)
            {
                m_listAction.Clear();//NOTE:delete后面可能仍然有需要执行的行为——但是或许随后就会销毁
            }
        }
    }
}
