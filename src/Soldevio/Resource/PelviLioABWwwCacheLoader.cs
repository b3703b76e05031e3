using System.Collections;
using UnityEngine;

namespace Soldevio.Resource
{
    public class PelviLioABWwwCacheLoader : PelviLioAssetBundleLoader
    {
        private WWW www;
        private bool m_isFullPath;

        public PelviLioABWwwCacheLoader(string path, bool isFullPath = true, bool bAutoLower = true)
        {
            oOppstrBundleName = path;
            m_isFullPath = isFullPath;
            if (!isFullPath && bAutoLower)
            {
                oOppstrBundleName = path.ToLower();
            }
            oOppstrBundleNameRefle = oOppstrBundleName;
        }

        public override string oOppstrStreamPath
        {
            get
            {
                return PelviLioResourcePath.FFeeGetStreamWwwPath(oOppstrBundleNameRefle);
            }
        }

        public override string oOppstrLocalPath
        {
            get
            {
                return PelviLioResourcePath.FFeeGetDecompressWwwPath(oOppstrBundleName);
            }
        }

        public override string oOppstrLoadPath
        {
            get
            {
                string result = null;
                if (!oOppbExistsLocalFile)
                {
                    result = oOppstrStreamPath;
                }
                else
                {
                    result = oOppstrLocalPath;
                }
                return result;
            }
        }

        public byte[] oOppbytes
        {
            get
            {
                if (www == null)
                {
                    return new byte[0];
                }
                return www.bytes;
            }
        }

        public Texture2D oOpptexture
        {
            get
            {
                if (www == null)
                {
                    return null;
                }
                return www.texture;
            }
        }


        public string oOpptext
        {
            get
            {
                if (www == null)
                {
                    return null;
                }
                return www.text;
            }
        }
        public bool isLoad { get { return true; } }
        public override IEnumerator FFeeLoadAsync(OnLoaderLoaded onCall = null, int type = PelviLioLoadType.Default)
        {
            if (oOppm_loadState == PelviLioLoadState.None)
            {
                oOppm_loadState = PelviLioLoadState.Loading;
                string path = null;
                if (m_isFullPath)
                {
                    path = oOppstrBundleName;
                }
                else
                {
                    if (type == PelviLioLoadType.Default)
                    {
                        //1: 获取资源地址
                        type = PelviLioUpdateManager.Instance.FFeeGetResLocation(oOppstrBundleName);
                    }
                    if (type == PelviLioLoadType.Stream)//2: 获取替换名
                    {
                        oOppstrBundleNameRefle = PelviLioUpdateManager.Instance.FFeeGetResReflPath(oOppstrBundleName);
                    }
                    path = EEffGetPath(type);
                }

                www = WWW.LoadFromCacheOrDownload(path, 1);
                yield return www;
                if (www.error != null)
                {
                    UnityEngine.Debug.Log("E:" + path);
                    UnityEngine.Debug.Log("E:" + www.error);
                    www.Dispose();
                    www = null;
                }
                else
                {
                    FFeeOnLoadEnd(www.assetBundle);
                }
                oOppm_loadState = PelviLioLoadState.Loaded;
                if (onCall != null)
                {
                    onCall(this);
                }
            }
        }

        public override bool FFeeUnload(bool isAll = false)
        {
            if (null != oOppm_bundle && oOppisUnload && !oOppm_isCache)
            {
                FFeeOnUnload(isAll);
                www.Dispose();
                www = null;
                oOppm_loadState = PelviLioLoadState.None;
                return true;
            }
            oOppm_isCache = false;
            return false;
        }
    }
}
