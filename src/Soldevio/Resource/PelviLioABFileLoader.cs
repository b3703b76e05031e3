/*
 * Loads an AssetBundle straight from a file with AssetBundle.LoadFromFile or LoadFromFileAsync,
 * reading from the stream location or the decompressed local location. Both load methods resolve
 * the location type and the replacement name through PelviLioUpdateManager, then take the path
 * from the base GetPath. LoadAsync can also fetch a missing Cache-type file through
 * SilentDownManager before loading, and falls back to None if the file is still absent. Unload
 * follows the shared release rule, with one bundle name kept loaded.
 */
using System.Collections;
using UnityEngine;
using System.IO;

namespace Soldevio.Resource
{    
    public class PelviLioABFileLoader : PelviLioAssetBundleLoader
    {
        public PelviLioABFileLoader(string path,bool bAutoToLows = true)
        {
            if (bAutoToLows)
            {
                strBundleName = path.ToLower();
            }
            else
            {
                strBundleName = path;
            }
            strBundleNameRefle = strBundleName;
        }

        public override string strStreamPath
        {
            get
            {
                return PelviLioResourcePath.GetStreamFilePath(strBundleNameRefle);
            }
        }

        public override string strLocalPath
        {
            get
            {
                return PelviLioResourcePath.GetDecompressFilePath(strBundleName);
            }
        }

        public override string strLoadPath
        {
            get
            {
                // Unlike the WWW loaders, the local path itself is checked with File.Exists, and
                // the stream path is the fallback.
                string result = strLocalPath;
                if(!File.Exists(result))
                {
                    result = strStreamPath;
                }
                return result;
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public override IEnumerator LoadAsync(OnLoaderLoaded onCall = null, int type = PelviLioLoadType.Default)
        {
            if (m_loadState == PelviLioLoadState.None)
            {
                m_loadState = PelviLioLoadState.Loading;
                // Stays true for Stream types and for any type other than Cache. Only the Cache
                // branch can turn it false.
                bool hasFile = true;
                if(type == PelviLioLoadType.Default)
                {
                    //1: 获取资源地址
                    type = PelviLioUpdateManager.Instance.GetResLocation(strBundleName);
                }
                if (type == PelviLioLoadType.Stream)//2: 获取替换名
                {
                    strBundleNameRefle = PelviLioUpdateManager.Instance.GetResReflPath(strBundleName);
                }
                else if(type == PelviLioLoadType.Cache)//3：如果是下载地址，检查文件是否存在
                {
                    // For example, a Cache bundle that is not on disk is downloaded by yielding
                    // SilentDownManager's routine and then checked again. If it is still missing,
                    // the load ends in None so a later call can try again.
                    hasFile = PelviLioResourcePath.ExitsLocalFile(strBundleNameRefle);
                    if (!hasFile)
                    {
                        yield return SilentDownManager.Instance.DownFileSyn(strBundleNameRefle);
                        hasFile = PelviLioResourcePath.ExitsLocalFile(strBundleNameRefle);
                    }
                }
                
                if (hasFile)
                {
                    string path = GetPath(type);
                    AssetBundleCreateRequest request = AssetBundle.LoadFromFileAsync(path);
                    yield return request;
                    OnLoadEnd(request.assetBundle);
                    m_loadState = PelviLioLoadState.Loaded;
                }
                else
                {
                    // Clears any previous bundle. onCall below still runs, so callers see abFile
                    // as null after a failed fetch.
                    OnUnload(true);
                    m_loadState = PelviLioLoadState.None;
                }
                if (onCall != null)
                {
                    onCall(this);
                }
            }
        }

        /// <summary>
        /// The synchronous version, without the Cache download step. A null bundle from a missing
        /// file still ends in the Loaded state.
        /// </summary>
        public override void Load(OnLoaderLoaded onCall = null, int type = PelviLioLoadType.Default)
        {
            if (m_loadState == PelviLioLoadState.None)
            {
                m_loadState = PelviLioLoadState.Loading;
                if (type == PelviLioLoadType.Default)
                {
                    type = PelviLioUpdateManager.Instance.GetResLocation(strBundleName);
                }
                if (type == PelviLioLoadType.Stream)
                {
                    strBundleNameRefle = PelviLioUpdateManager.Instance.GetResReflPath(strBundleName);
                }
                string path = GetPath(type);
                OnLoadEnd(AssetBundle.LoadFromFile(path));
                m_loadState = PelviLioLoadState.Loaded;
                if (onCall != null)
                {
                    onCall(this);
                }
            }
        }

        public override bool Unload(bool isAll = false)
        {
            // The same release rule as the other loaders plus one exclusion: the bundle named
            // "font/fontsimhei" stays loaded, and Unload returns false for it.
            if (null != m_bundle && isUnload && !m_isCache && "font/fontsimhei" != strBundleName)
            {
                OnUnload(isAll);
                m_loadState = PelviLioLoadState.None;
                return true;
            }
            m_isCache = false;
            return false;
        }
    }
}
