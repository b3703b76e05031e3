/*
 * Clips renderers and particle systems under a UIPanel to the panel's clip rectangle. It switches
 * their materials to a clip shader and passes the rectangle in world units as _Area. Adjust runs
 * in Start, and again in the first Update after enabling or after the panel reports a clip move;
 * UIPanelStatic serves as the dirty flag. The static Set changes shader names shared by all
 * instances and attaches the component.
 */
using UnityEngine;
using Soldevio.Core;

namespace Soldevio.Core
{
    //粒子裁剪
    public class PelviLioParticleClip : MonoBehaviour
    {
        /// <summary>
        /// False means the region is recomputed on the next Update. OnEnable and OnPanelClipMove
        /// clear it, and Update sets it after adjusting.
        /// </summary>
        public bool UIPanelStatic = false;

        /// <summary>
        /// These are static, so a Set call affects every instance that adjusts afterwards.
        /// </summary>
        static string m_stTempShader = "nx_clip";
        static string m_stTempShader2 = "Custom/UI/nx_clip";
        static string m_stTempShader3 = "Custom/UI/nx_clip2";

        UIPanel m_panel = null;
        Material m_material = null;
        Vector4 m_region;

        /// <summary>
        /// Found once in the nearest UIPanel up the hierarchy, including this object, then cached.
        /// </summary>
        protected UIPanel panel
        {
            get
            {
                if (null == m_panel)
                {
                    m_panel = gameObject.GetComponentInParent<UIPanel>();
                }
                return m_panel;
            }
        }

        // Use this for initialization
        public void Start()
        {
            if (null != panel)
            {
                // Subscribes only if a panel exists at Start; OnDestroy unsubscribes from the same
                // cached panel.
                panel.onClipMove += OnPanelClipMove;
            }
            Adjust();
        }

        public void OnEnable()
        {
            UIPanelStatic = false;
        }

        void OnDestroy()
        {
            if (null != m_panel)
            {
                m_panel.onClipMove -= OnPanelClipMove;
            }
        }

        // Update is called once per frame
        public void Update()
        {
            if (!UIPanelStatic)
            {
                Adjust();
                UIPanelStatic = true;
            }
        }

        /// <summary>
        /// Turns finalClipRegion (centre x,y, size z,w) into min/max corners, scales them by 2 /
        /// (manualHeight × screen scale) and adds the panel's offset from the root. Example: region
        /// (0,0,200,100), height 720, scale 1 gives corners (-100,-50,100,50), which scale to about
        /// (-0.278,-0.139,0.278,0.139) plus the offset.
        /// </summary>
        Vector4 GetVert()
        {
            Vector4 oldVert = panel.finalClipRegion;
            Vector4 nowVert = new Vector4();
            nowVert.x = oldVert.x - oldVert.z / 2;
            nowVert.y = oldVert.y - oldVert.w / 2;
            nowVert.z = oldVert.x + oldVert.z / 2;
            nowVert.w = oldVert.y + oldVert.w / 2;
            // fltScreenScale applies only when the root fits to width; otherwise the scale is 1.
            float screenScale = (panel.root.fitWidth ? UIArgumentManager.fltScreenScale : 1);
            Vector3 diffDis = panel.transform.position - panel.root.transform.position; // 相对屏幕左上角的距离
            float exchangeScale = 2 / (panel.root.manualHeight * screenScale);
            return new Vector4(diffDis.x + nowVert.x * exchangeScale, diffDis.y + nowVert.y * exchangeScale, diffDis.x + nowVert.z * exchangeScale, diffDis.y + nowVert.w * exchangeScale);
        }

        void Adjust()
        {
            if (null != panel)
            {
                // Tries the shader manager by its short name first, then falls back to Shader.Find
                // with the second name.
                Shader shader = PelviLioSingleton<PelviLioShaderManager>.Instance.GetShader(m_stTempShader);
                if (null == shader)
                {
                    shader = Shader.Find(m_stTempShader2);
                }
                Vector4 v4t = GetVert();

                SetRender(shader, v4t);
                SetParticle(shader, v4t);
            }
        }

        void SetRender(Shader shader, Vector4 v4t)
        {
            // Includes inactive children. Renderer.material yields a per-renderer instance, which
            // is assigned back as the shared material, so each renderer carries its own _Area.
            Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
            Renderer render = null;
            Texture t = null;
            Material mat = null;
            int rq = 0;

            for(int i = 0, len = renderers.Length; i < len; i++)
            {
                render = renderers[i];
                mat = render.material;

                // The queue and main texture are read before the shader swap and written back
                // after it, so the new shader keeps the old draw order and texture.
                rq = mat.renderQueue;
                t = mat.GetTexture("_MainTex");
                mat.shader = shader;
                mat.SetTexture("_MainTex", t);
                render.sharedMaterial = mat;
                mat.SetVector("_Area", v4t);
                mat.renderQueue = rq;
            }
        }
        void SetParticle(Shader shader, Vector4 v4t)
        {
            ParticleSystem[] paes = GetComponentsInChildren<ParticleSystem>(true);
            Renderer r = null;
            Texture t = null;
            Material mat = null;
            int rq = 0;

            for(int i = 0, len = paes.Length; i < len; i++)
            {
                r = paes[i].GetComponent<Renderer>();

                if (null != r)
                {
                    // Uses sharedMaterial, so the change lands on the shared asset and on every
                    // renderer using it, unlike SetRender.
                    mat = r.sharedMaterial;
                    rq = mat.renderQueue;
                    t = mat.GetTexture("_MainTex");
                    mat.shader = shader;
                    mat.SetTexture("_MainTex", t);
                    r.sharedMaterial = mat;

                    mat.SetVector("_Area", v4t);
                    mat.renderQueue = rq;
                }
            } 
        }

        void OnPanelClipMove(UIPanel panel)
        {
            UIPanelStatic = false;
        }

        /// <summary>
        /// Overwrites the first two static shader names; the component itself comes from
        /// NxUICommonTools.TryGetComponent.
        /// </summary>
        public static PelviLioParticleClip Set(GameObject gameObject, string strShader = "nx_clip", string strShader2 = "Custom/UI/nx_clip")
        {
            m_stTempShader = strShader;
            m_stTempShader2 = strShader2;
            return NxUICommonTools.TryGetComponent<PelviLioParticleClip>(gameObject);
        }
    }
}
