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
            strBundleName = path;
            m_isFullPath = isFullPath;
            if (!isFullPath && bAutoLower)
            {
                strBundleName = path.ToLower();
            }
            strBundleNameRefle = strBundleName;
        }

        public override string strStreamPath
        {
            get
            {
                return PelviLioResourcePath.GetStreamWwwPath(strBundleNameRefle);
            }
        }

        public override string strLocalPath
        {
            get
            {
                return PelviLioResourcePath.GetDecompressWwwPath(strBundleName);
            }
        }

        public override string strLoadPath
        {
            get
            {
                string result = null;
                if (!bExistsLocalFile)
                {
                    result = strStreamPath;
                }
                else
                {
                    result = strLocalPath;
                }
                return result;
            }
        }

        public byte[] bytes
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

        public Texture2D texture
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


        public string text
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
        /// <summary>
        /// Returns true whatever the load state is.
        /// </summary>
        public bool isLoad { get { return true; } }
        public override IEnumerator LoadAsync(OnLoaderLoaded onCall = null, int type = PelviLioLoadType.Default)
        {
            if (m_loadState == PelviLioLoadState.None)
            {
                m_loadState = PelviLioLoadState.Loading;
                string path = null;
                if (m_isFullPath)
                {
                    path = strBundleName;
                }
                else
                {
                    if (type == PelviLioLoadType.Default)
                    {
                        //1: 获取资源地址
                        type = PelviLioUpdateManager.Instance.GetResLocation(strBundleName);
                    }
                    if (type == PelviLioLoadType.Stream)//2: 获取替换名
                    {
                        strBundleNameRefle = PelviLioUpdateManager.Instance.GetResReflPath(strBundleName);
                    }
                    path = GetPath(type);
                }

                // Passes 1 as the cache version. A bundle already cached for this URL under
                // version 1 is reused instead of being downloaded again.
                www = WWW.LoadFromCacheOrDownload(path, 1);
                yield return www;
                // On error the request is disposed and set to null, and the next assignment turns
                // that into the None state.
                if (www.error != null)
                {
                    UnityEngine.Debug.Log("E:" + path);
                    UnityEngine.Debug.Log("E:" + www.error);
                    www.Dispose();
                    www = null;
                }
                else
                {
                    OnLoadEnd(www.assetBundle);
                }
                m_loadState = null == www ? PelviLioLoadState.None : PelviLioLoadState.Loaded;
                if (onCall != null)
                {
                    onCall(this);
                }
            }
        }

        public override bool Unload(bool isAll = false)
        {
            // The request is disposed only together with a releasable, uncached bundle. Otherwise
            // it is kept, and only the cache flag is cleared.
            if (null != m_bundle && isUnload && !m_isCache)
            {
                OnUnload(isAll);
                www.Dispose();
                www = null;
                m_loadState = PelviLioLoadState.None;
                return true;
            }
            m_isCache = false;
            return false;
        }
    }
}
