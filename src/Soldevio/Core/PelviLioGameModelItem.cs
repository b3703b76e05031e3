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

        protected string oOppm_modelUrl;
        protected int oOppm_itemPoolType;
        protected PelviLioGameModelPool oOppm_modelPool;
        protected bool oOppm_freeInPool;

        public class Chatkeydd
        {
            public string strTest = "sdfsff";
        }

        public void FFeeHideItem()
        {
            gameObject.SetActive(false);
        }

        public void FFeeShowItem()
        {
            gameObject.SetActive(true);
        }

        public bool FFeeIsShow()
        {
            return gameObject.activeSelf;
        }

        public void FFeeRelease()
        {
            oOppm_modelPool.FreeModel(this);
        }

        public void Destroy()
        {
            oOppm_modelPool.DestroyModel(this);
        }

        public string modelUrl
        {
            get { return oOppm_modelUrl; }
            set { oOppm_modelUrl = value; }
        }

        public int itemPoolType
        {
            get { return oOppm_itemPoolType; }
            set { oOppm_itemPoolType = value; }

        }

        public PelviLioGameModelPool modelPool
        {
            set { oOppm_modelPool = value; }
        }

        public bool freeInPool
        {
            get { return oOppm_freeInPool; }
            set { oOppm_freeInPool = value; }
        }
    }
}
