/*
 * Links a UITexture to the name of a pooled asset, so the asset goes back to PelviLioIconModelPool
 * when the texture is reassigned or destroyed. Get reuses or adds the component and releases any
 * earlier asset before storing the new name. ReleaseRes clears the texture's material, shader and
 * main texture, then unloads by name.
 */
using UnityEngine;

namespace Soldevio.Core
{
    public class PelviLioAutoTexture : MonoBehaviour
    {        
        private UITexture m_tex = null;
        private string m_strName = null;

        private bool m_isReleaseRightNow = true;

        private bool m_isDestroy = false;
        static public PelviLioAutoTexture Get(UITexture texture, string strName, bool isReleaseRightNow = true)
        {
            PelviLioAutoTexture autoTex = texture.gameObject.GetComponent<PelviLioAutoTexture>();
            if (autoTex == null)
            {                
                autoTex = texture.gameObject.AddComponent<PelviLioAutoTexture>();
            }
            // Released before m_strName is overwritten, so the previous asset is returned exactly
            // once.
            autoTex.ReleaseRes();

            autoTex.m_isReleaseRightNow = isReleaseRightNow; 
            autoTex.m_tex = texture;
            autoTex.m_strName = strName;
            return autoTex;
        }

        public string strName
        {
            get { return this.m_strName; }
        }

        public bool isDestroy
        {
            get { return this.m_isDestroy; }
        }

        public void OnDestroy()
        {
            // Skipped while quitting, when bQuitApp is set, so the pool is not touched during
            // shutdown.
            if (!PelviLioUnityUtils.bQuitApp)
            {
                ReleaseRes();
            }
            this.m_isDestroy = true;
            this.m_tex = null;            
        }

        public void ReleaseRes()
        {
            OnEnd();

            // Unloads only when the texture, its main texture and a name are all present.
            // m_strName is cleared in every case, so a second call does nothing.
            if (null != m_tex && null != m_tex.mainTexture && !string.IsNullOrEmpty(m_strName))
            {
                m_tex.material = null;
                m_tex.shader = null;
                m_tex.mainTexture = null;

                PelviLioSingleton<PelviLioIconModelPool>.Instance.UnloadAsset(m_strName);

                m_tex.MarkAsChanged();
            }
            m_strName = null;
        }

        private void OnEnd()
        {
            int body2 = 2;
        }
    }
}
