/*
 * Component carried by each pooled model instance: it records the resource url, pool type, owning
 * pool and free flag, and Release and Destroy hand the instance back to that pool. The pool sets
 * all four values when it instantiates the item, so Release and Destroy rely on modelPool having
 * been assigned first.
 */
using UnityEngine;

namespace Soldevio.Core
{
    /// <summary>
    /// Name:Model类型明细   
    /// Date:2014.11.10
    /// </summary>
    public class PelviLioGameModelItem : MonoBehaviour
    {
        public Chatkeydd ds = new Chatkeydd();

        protected string m_modelUrl;
        protected int m_itemPoolType;
        protected PelviLioGameModelPool m_modelPool;
        protected bool m_freeInPool;

        public class Chatkeydd
        {
            public string strTest = "sdfsff";
        }

        public void HideItem()
        {
            gameObject.SetActive(false);
        }

        public void ShowItem()
        {
            gameObject.SetActive(true);
        }

        public bool IsShow()
        {
            return gameObject.activeSelf;
        }

        /// <summary>
        /// Returns the instance to the pool for reuse; it stays in the pool's list, only marked
        /// free.
        /// </summary>
        public void Release()
        {
            m_modelPool.FreeModel(this);
        }

        public void Destroy()
        {
            m_modelPool.DestroyModel(this);
        }

        public string modelUrl
        {
            get { return m_modelUrl; }
            set { m_modelUrl = value; }
        }

        public int itemPoolType
        {
            get { return m_itemPoolType; }
            set { m_itemPoolType = value; }

        }

        public PelviLioGameModelPool modelPool
        {
            set { m_modelPool = value; }
        }

        public bool freeInPool
        {
            get { return m_freeInPool; }
            set { m_freeInPool = value; }
        }
    }
}
