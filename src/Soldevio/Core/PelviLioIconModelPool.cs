/*
 * Loads icon textures for NGUI UITexture widgets and applies them, using a PelviLioAutoTexture
 * component on the widget to remember which path it wants. Each load callback checks that the
 * component still names the same path and is not destroyed; otherwise the asset is unloaded
 * instead of applied, so a slow load cannot overwrite a newer icon. GetIconTexture2D loads through
 * an NhABWwwLoader and reads its texture, while GetIconTexture uses the resource manager's plain
 * Load.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Soldevio.Resource;

namespace Soldevio.Core
{
    /// <summary>
    /// Name:模型-图标模型池
    /// Description:主要负责图标资源的使用及管理
    /// Date:2014.11.10
    /// </summary>
    public class PelviLioIconModelPool : PelviLioSingleton<PelviLioIconModelPool>
    {
        private bool m_test;

        public Dictionary<int, List<string>> dicIconLiveAcross = new Dictionary<int, List<string>>();

        private int m_test2 = 1;
        private long m_test3 = 1L;
        private float m_test4 = 1f;
        private double m_test5 = 1d;

        public PelviLioIconModelPool()
        {
        }

        //释放ABfile
        public void UnloadAsset(string path)
        {
            Soldevio.Resource.PelviLioResourceManager.Instance.Unload(path);
        }
        public void GetIconTexture2D(string path, UITexture uitexture, TextureLoadedCall call = null, bool makePerfect = false)
        {
            if (null == uitexture)
            {
                Debug.LogError("uitexture is null:" + path);
                return;
            }
            // An empty path clears the widget by releasing the component's resource; call is not
            // invoked.
            if (string.IsNullOrEmpty(path))
            {
                PelviLioAutoTexture autoTex = uitexture.GetComponent<PelviLioAutoTexture>();
                if (null != autoTex)
                {
                    autoTex.ReleaseRes();
                }
                return;
            }
            PelviLioAutoTexture autoTex22 = uitexture.GetComponent<PelviLioAutoTexture>();
            if (null != autoTex22)
            {
                // Same path already shown: call gets the current texture. Same path with no
                // texture yet: return without another load and without call.
                if (path == autoTex22.strName && null != uitexture.mainTexture)
                {
                    if (null != call)
                        call(uitexture.mainTexture);
                    return;
                }
                else if (path == autoTex22.strName)
                {
                    return;
                }
            }

            // Get receives the new path before the load starts; the completion check below
            // compares against the component it returns.
            autoTex22 = PelviLioAutoTexture.Get(uitexture, path, true);
            NhABWwwLoader loader = new NhABWwwLoader(path, true);
            PelviLioResourceManager.Instance.LoadLoader(loader, delegate(PelviLioAssetBundleLoader innerLoader)
            {
                // The widget moved to another path or its component was destroyed while loading,
                // so the asset is released rather than applied.
                if ((autoTex22.strName != path || autoTex22.isDestroy))
                {
                    UnloadAsset(path);
                }
                else
                {
                    Texture2D tmpTex = (innerLoader as NhABWwwLoader).texture;
                    uitexture.mainTexture = tmpTex;
                    if (makePerfect)
                    {
                        // Resizes the widget to the texture's native pixel size when requested.
                        uitexture.MakePixelPerfect();
                    }
                    if (null != call)
                        call(tmpTex);
                }
            });
        }


        /// <summary>
        /// Same flow as GetIconTexture2D, but through the resource manager's Load, passing the
        /// widget as the load parameter and casting the result to Texture.
        /// </summary>
        public void GetIconTexture(string path, UITexture uitexture, TextureLoadedCall call = null, bool makePerfect = false)
        {
            if (null == uitexture)
            {
                Debug.LogError("uitexture is null:" + path);
                return;
            }
            if (!string.IsNullOrEmpty(path))
            {
                PelviLioAutoTexture autoTex = uitexture.GetComponent<PelviLioAutoTexture>();
                if (null != autoTex)
                {
                    if (path == autoTex.strName && null != uitexture.mainTexture)
                    {
                        if (null != call)
                            call(uitexture.mainTexture);
                        return;
                    }
                    else if (path == autoTex.strName)
                    {
                        return;
                    }
                }

                autoTex = PelviLioAutoTexture.Get(uitexture, path,true);

                Soldevio.Resource.PelviLioResourceManager.Instance.Load(path, delegate(UnityEngine.Object obj, object parms2)
                {
                    // Discards a result that arrived after the widget switched path or lost its
                    // component.
                    if (autoTex.strName != path 
                        || autoTex.isDestroy)
                    {
                        UnloadAsset(path);
                    }
                    else
                    {
                        uitexture.mainTexture = obj as Texture;
                        if (makePerfect)
                        {
                            uitexture.MakePixelPerfect();
                        }
                        if (null != call)
                            call(obj as Texture);
                    }
                }, uitexture);
            }
            else
            {
                PelviLioAutoTexture autoTex = uitexture.GetComponent<PelviLioAutoTexture>();
                if (null != autoTex)
                {
                    autoTex.ReleaseRes();
                }
            }
        }


        public void DestroyAll(int intIconId = -1)
        {
        }        
    }
}
