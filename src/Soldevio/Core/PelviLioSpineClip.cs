/*
 * Clips a Spine skeleton to the clip region of its enclosing NGUI panel. It swaps the skeleton's
 * materials to a clip shader and passes the region, in world units relative to the UI root, as
 * _Area. The panel's onClipMove only clears UIPanelStatic, and LateUpdate then recomputes once, so
 * region work runs once per change rather than every frame. On disable the materials switch to the
 * split shader with a zero area. Shader names are static and shared, so ResetShader and Set affect
 * every instance. Each shader is asked from the shader manager first, falling back to Shader.Find
 * on the second name.
 */
using UnityEngine;

using Soldevio.Core;
using Spine.Unity;

namespace Soldevio.Core
{
    public class PelviLioSpineClip : MonoBehaviour
    {
        private static string m_strSpineShader = "SkeletonSplit";
        private static string m_strSpineShader2 = "Spine/SkeletonSplit";
        private static string m_strClipShader = "SkeletonClip";
        private static string m_strClipShader2 = "Spine/SkeletonClip";

        /// <summary>
        /// Scratch values used only inside SetMaterial to carry the queue and textures across a
        /// shader swap; the textures are cleared afterwards.
        /// </summary>
        private static int m_renderQueue;
        private static Texture m_texRgb;
        private static Texture m_texAlpha;

        private UIPanel m_panel;
        private Material m_material;
        private Vector4 m_region;
        private SkeletonRenderer m_skeletonRenderer = null;
        public bool UIPanelStatic = false;

        public static void ResetShader(string spineFile, string spineName, string clipFile, string clipName)
        {
            m_strSpineShader = spineFile;
            m_strSpineShader2 = spineName;
            m_strClipShader = clipFile;
            m_strClipShader2 = clipName;
        }

        public static void ResetNormalShader(GameObject obj, string spineFile = null, string spineName = null)
        {
            if (null == obj)
                return;
            // A null argument falls back to the current shared split shader names.
            if (null == spineFile)
                spineFile = m_strSpineShader;
            if (null == spineName)
                spineName = m_strSpineShader2;

            Shader shader = PelviLioSingleton<PelviLioShaderManager>.Instance.GetShader(spineFile);
            if (null == shader)
                shader = Shader.Find(spineName);
            Renderer[] renderers = obj.GetComponentsInChildren<Renderer>(true);
            if (null != renderers)
            {
                for (int i = 0, imax = renderers.Length; i < imax; i++)
                {
                    renderers[i].sharedMaterial = SetMaterial(renderers[i].sharedMaterial, shader, Vector4.zero);
                }
            }
            else
            {

                Debug.LogError("spine has not render:" + obj.name);
            }
        }

        private static Material SetMaterial(Material mat, Shader shader, Vector4 v4t)
        {
            // The swap happens only when the shader name differs, so repeat calls just refresh
            // _Area. The render queue and textures are read before the swap and written back after
            // it.
            if (mat.shader.name != shader.name)
            {
                m_renderQueue = mat.renderQueue;
                if (mat.HasProperty("_AlphaTex"))
                {
                    m_texRgb = mat.GetTexture("_MainTex");
                    m_texAlpha = mat.GetTexture("_AlphaTex");
                    mat.shader = shader;
                    mat.SetTexture("_MainTex", m_texRgb);
                    mat.SetTexture("_AlphaTex", m_texAlpha);
                }
                else
                {
                    m_texRgb = mat.GetTexture("_MainTex");
                    mat.shader = shader;
                    mat.SetTexture("_MainTex", m_texRgb);
                }
                mat.renderQueue = m_renderQueue;
                m_texRgb = null;
                m_texAlpha = null;
            }
            // _Area is written even when the shader was already in place.
            mat.SetVector("_Area", v4t);
            return mat;
        }

        protected UIPanel panel
        {
            get
            {
                if (null == m_panel)
                {
                    // The result is cached after the first lookup. GetComponentInParent also
                    // checks this object.
                    m_panel = gameObject.GetComponentInParent<UIPanel>();
                }
                return m_panel;
            }
        }

        void Awake()
        {
            m_skeletonRenderer = GetComponent<SkeletonRenderer>();
        }

        void Start()
        {
            UIPanel p = panel;
            if (null != p)
                p.onClipMove += OnPanelClipMove;               //如果只判断panel的位置改变，排除panel连带的transform属性改变情况产生的bug。由于panel改变regin时，cpu耗时消费严重但不频繁，用此机制影响性能很小但节省了用counter判断对象依赖关系的繁杂操作，对于maintainence很有益处
            Adjust();
        }

        void OnDestroy()
        {
            // Unsubscribes through the cached panel, the same one Start subscribed to.
            if (null != m_panel)
                m_panel.onClipMove -= OnPanelClipMove;
        }

        void OnEnable()
        {
            Adjust();
            // Clearing the flag makes LateUpdate run Adjust again, after the panel has had the
            // frame to update.
            UIPanelStatic = false;
        }

        void OnDisable()
        {
            Shader shader = PelviLioSingleton<PelviLioShaderManager>.Instance.GetShader(m_strSpineShader);
            if (null == shader)
                shader = Shader.Find(m_strSpineShader2);
            SetRender(shader, Vector4.zero);
        }

        void LateUpdate()
        {
            if (!UIPanelStatic)
            {
                UIPanelStatic = true;
                Adjust();
            }
        }

        private Vector4 GetVert()
        {
            // finalClipRegion holds centre x, centre y, width and height. For example, (0, 0, 400,
            // 300) becomes min (-200, -150) and max (200, 150).
            Vector4 f4v = panel.finalClipRegion;
            Vector4 bounds = new Vector4()
            {
                x = f4v.x - f4v.z / 2f,//min
                y = f4v.y - f4v.w / 2f,
                z = f4v.x + f4v.z / 2f,//max
                w = f4v.y + f4v.w / 2f,
            };
            float fltScalse = 1;
            // When the root fits width, the manual height is scaled by the screen scale factor.
            if (panel.root.fitWidth)
                fltScalse = UIArgumentManager.fltScreenScale;
            Vector3 offset = panel.transform.position - panel.root.transform.position;
            float fltHeight = 2f;
            // The root's manual height maps to 2 world units. With 720 and scale 1, a min x of
            // -200 becomes about -0.556 before the offset is added.
            float fltScale2 = fltHeight / (panel.root.manualHeight * fltScalse);
            return new Vector4()
            {
                x = offset.x + bounds.x * fltScale2,   //min x
                y = offset.y + bounds.y * fltScale2,   //min y
                z = offset.x + bounds.z * fltScale2, //max x
                w = offset.y + bounds.w * fltScale2  //max y
            };
        }

        private void Adjust()
        {
            if (null != panel)
            {
                Shader shader = PelviLioSingleton<PelviLioShaderManager>.Instance.GetShader(m_strClipShader);
                if (null == shader)
                    shader = Shader.Find(m_strClipShader2);
                Vector4 v4t = GetVert();
                SetRender(shader, v4t);
            }
        } 

        private void SetRender(Shader shader, Vector4 v4t) 
        {
            Renderer[] renderer = GetComponentsInChildren<Renderer>(true);
            // With controllerMaterialByOut the skeleton renderer's repMaterials are edited in
            // place. Otherwise every child renderer's shared material is changed, which affects
            // any other object sharing those materials.
            if (m_skeletonRenderer.controllerMaterialByOut)
            {
                for (int i = 0, imax = m_skeletonRenderer.repMaterials.Length; i < imax; i++)
                {
                    SetMaterial(m_skeletonRenderer.repMaterials[i], shader, v4t);
                }
            }
            else
            {
                for (int i = 0, imax = renderer.Length; i < imax; i++)
                {
                    renderer[i].sharedMaterial = SetMaterial(renderer[i].sharedMaterial, shader, v4t);
                }
            }
        }

        private void OnPanelClipMove(UIPanel panel)
        {
            UIPanelStatic = false;
        }

        /// <summary>
        /// Changes the shared clip shader names for all instances, then returns this component on
        /// the object.
        /// </summary>
        public static PelviLioSpineClip Set(GameObject gameObject, string strShader = "SkeletonClip", string strShader2 = "Spine/SkeletonClip")
        {
            m_strClipShader = strShader;
            m_strClipShader2 = strShader2;
            return NxUICommonTools.TryGetComponent<PelviLioSpineClip>(gameObject);
        }
    }
}
