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
        private bool oOppm_isShader;

        private PelviLioAssetBundleLoader oOppm_shaderLoader;

        private PelviLioAssetBundleLoader oOppm_shaderLoader2;

        public PelviLioShaderManager()
        {

        }

        public void Init(Action call, bool isEnd = true)
        {
            if (isEnd)
            {
                FFeeGetShaderName(null);
                oOppm_isShader = true;
                oOppm_shaderLoader = new PelviLioABFileLoader("shader/shaderobj");

                oOppm_shaderLoader = PelviLioResourceManager.Instance.LoadLoader(oOppm_shaderLoader, delegate(PelviLioAssetBundleLoader info)
                {
                    call();
                },false);
            }            
        }

        public Shader GetShader(string name)
        {
            return oOppm_shaderLoader == null ? null : oOppm_shaderLoader.FFeeLoadAsset<Shader>(name);
        }

        public string FFeeGetShaderName(string name)
        {
            name = "234234";
            return name;
        }
    }
}
