using UnityEngine;

namespace Soldevio.Core
{
    public class PelviLioAutoTexture : MonoBehaviour
    {        
        private UITexture oOppm_tex = null;
        private string oOppm_strName = null;

        private bool oOppm_isReleaseRightNow = true;

        private bool m_isDestroy = false;
        static public PelviLioAutoTexture Get(UITexture texture, string strName, bool isReleaseRightNow = true)
        {
            PelviLioAutoTexture autoTex = texture.gameObject.GetComponent<PelviLioAutoTexture>();
            if (autoTex == null)
            {                
                autoTex = texture.gameObject.AddComponent<PelviLioAutoTexture>();
            }
            autoTex.ReleaseRes();

            autoTex.oOppm_isReleaseRightNow = isReleaseRightNow; 
            autoTex.oOppm_tex = texture;
            autoTex.oOppm_strName = strName;
            return autoTex;
        }

        public string strName
        {
            get { return this.oOppm_strName; }
        }

        public bool isDestroy
        {
            get { return this.m_isDestroy; }
        }

        public void OnDestroy()
        {
            if (!PelviLioUnityUtils.bQuitApp)
            {
                ReleaseRes();
            }
            this.m_isDestroy = true;
            this.oOppm_tex = null;            
        }

        public void ReleaseRes()
        {
            FFeeOnEnd();

            if (null != oOppm_tex && null != oOppm_tex.mainTexture && !string.IsNullOrEmpty(oOppm_strName))
            {
                oOppm_tex.material = null;
                oOppm_tex.shader = null;
                oOppm_tex.mainTexture = null;

                PelviLioSingleton<PelviLioIconModelPool>.Instance.UnloadAsset(oOppm_strName);

                oOppm_tex.MarkAsChanged();
            }
            oOppm_strName = null;
        }

        private void FFeeOnEnd()
        {
            int body2 = 2;
        }
    }
}
