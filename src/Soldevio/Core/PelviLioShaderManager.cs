/*
 * Loads the shader asset bundle once through the resource manager and serves shaders from it by
 * name. GetShader returns null until Init has run with isEnd true; with isEnd false Init loads
 * nothing and never calls call.
 */
using UnityEngine;
using System;
using Soldevio.Resource;

namespace Soldevio.Core
{
    /// <summary>
	/// Name:模型-Shade管理   
	/// Description:优化SHADE读取使用
	/// </summary>
    public class PelviLioShaderManager : PelviLioSingleton<PelviLioShaderManager>
    {
        private bool m_isShader;

        private PelviLioAssetBundleLoader m_shaderLoader;

        private PelviLioAssetBundleLoader m_shaderLoader2;

        public PelviLioShaderManager()
        {

        }

        public void Init(Action call, bool isEnd = true)
        {
            if (isEnd)
            {
                GetShaderName(null);
                m_isShader = true;
                m_shaderLoader = new PelviLioABFileLoader("shader/shaderobj");

                // The loader returned by LoadLoader replaces the one passed in and is kept for
                // GetShader; call runs when loading completes.
                m_shaderLoader = PelviLioResourceManager.Instance.LoadLoader(m_shaderLoader, delegate(PelviLioAssetBundleLoader info)
                {
                    call();
                },false);
            }            
        }

        public Shader GetShader(string name)
        {
            return m_shaderLoader == null ? null : m_shaderLoader.LoadAsset<Shader>(name);
        }

        public string GetShaderName(string name)
        {
            name = "234234";
            return name;
        }
    }
}
