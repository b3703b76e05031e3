/*
 * Caches asset-bundle loaders by bundle name and serves asset requests with reference counting.
 * Load and LoadLoader register a request through OnDealLoadLoader, which answers at once for a
 * loaded bundle. Otherwise it queues the request under that bundle and starts StartLoad while
 * fewer than intLoaderLimit loads run, or parks the loader in a wait list. StartLoad loads
 * dependencies first, then the bundle, dispatches queued requests through OnLoaderLoaded and hands
 * its slot to the next parked loader. Unload and UnloadDep take references away and release
 * bundles with their dependency chains.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Text;
using Soldevio.Core;

namespace Soldevio.Resource
{
    /// <summary>
    /// One pending request, carrying either an asset callback (given the asset and parms) or a
    /// loader callback (given the loader); OnDealLoaderLoaded checks onAssetsCall first, so a
    /// request carrying neither does nothing.
    /// </summary>
    public class NhLoaderRequestVo
    {
        public string strAssetName;
        public ResourceCallback onAssetsCall;
        public PelviLioAssetBundleLoader.OnLoaderLoaded onLoaderCall;
        public object parms;

        /// <summary>
        /// A null _strAssetName makes the request receive the bundle's main asset instead of a
        /// named asset.
        /// </summary>
        public NhLoaderRequestVo(string  _strAssetName, ResourceCallback _onAssetsCall, object _parms)
        {
            strAssetName = _strAssetName;
            onAssetsCall = _onAssetsCall;
            parms = _parms;
        }

        public NhLoaderRequestVo(string _strAssetName, PelviLioAssetBundleLoader.OnLoaderLoaded _onLoaderCall, object _parms)
        {
            strAssetName = _strAssetName;
            onLoaderCall = _onLoaderCall;
            parms = _parms;
        }
    }

    public class PelviLioResourceManager : MonoBehaviour
    {
        private static PelviLioResourceManager instance;
        /// <summary>
        /// Created on first access on its own GameObject marked DontDestroyOnLoad, so the one
        /// instance survives scene changes.
        /// </summary>
        public static PelviLioResourceManager Instance
        {
            get
            {
                if (instance == null)
                {
                    GameObject singleton = new GameObject("PelviLioResourceManager");
                    GameObject.DontDestroyOnLoad(singleton);
                    instance = singleton.AddComponent<PelviLioResourceManager>();
                }
                return instance;
            }
        }

        /// <summary>
        /// Cap on bundles loaded at once through StartLoad; dependency loads that StartLoad starts
        /// itself are not counted against it.
        /// </summary>
        public static int intLoaderLimit = 4;       //异步请求上限
        public static bool isDebug = true;

        /// <summary>
        /// Slots in use. A finishing StartLoad passes its slot to the next parked loader instead of
        /// releasing it, so this only drops when the wait list is empty.
        /// </summary>
        private int m_intCurLoadCount = 0;      //当前异步请求数
        /// <summary>
        /// Loaders waiting for a free slot, served oldest first; each loader appears at most once.
        /// </summary>
        private List<PelviLioAssetBundleLoader> m_listRequestLoader = new List<PelviLioAssetBundleLoader>();     //缓存异步请求列表
        /// <summary>
        /// Requests waiting on each bundle, keyed by loader.strBundleName; a list is emptied after
        /// dispatch but stays in the map.
        /// </summary>
        private Dictionary<string, List<NhLoaderRequestVo>> m_dicRequestVo = new Dictionary<string, List<NhLoaderRequestVo>>();
        /// <summary>
        /// Every known loader keyed by bundle name, including dependency loaders created in
        /// StartLoad; Unload keeps entries here, only UnloadUnusedAssets drops them.
        /// </summary>
        private Dictionary<string, PelviLioAssetBundleLoader> m_dicLoader = new Dictionary<string, PelviLioAssetBundleLoader>();      //缓存加载器,延时销毁
        /// <summary>
        /// Module key to file list, replaced as a whole by SetLoadingConfig and read by
        /// DownModules.
        /// </summary>
        private Dictionary<string, List<UpdateFileInfo>> m_dynLoadData = new Dictionary<string, List<UpdateFileInfo>>();

        /// <summary>
        /// When set, the next UnloadUnusedAssets marks every loader unloadable before calling
        /// AutoUnload, then resets this flag.
        /// </summary>
        public static bool isForceUnLoad = false;
        /// <summary>
        /// Key bytes built once on the first EncryptBytes call and reused afterwards.
        /// </summary>
        private static byte[] key = null;

        /// <summary>
        /// 资源文件二次加密
        /// </summary>
        public static byte[] EncryptBytes(byte[] data)
        {
            // The key is the UTF-16 encoding of the string, so each character contributes two
            // bytes.
            if (null == key)
            {
                key = Encoding.Unicode.GetBytes("RESOURCE_KEY_PLACEHOLDER");
            }

            // Each byte is XORed in place with the key, cycling through the key; the input array
            // itself is changed and returned. XOR undoes itself (5 ^ 3 = 6, 6 ^ 3 = 5), which is
            // why DecryptBytes just calls this.
            for (int i = 0; i < data.Length; i++)
            {
                data[i] ^= key[i % key.Length];
            }

            return data;
        }

        /// <summary>
        /// 资源文件解码
        /// </summary>
        public static byte[] DecryptBytes(byte[] data)
        {
            return EncryptBytes(data);
        }

        public void ListLoader()
        {
            foreach(KeyValuePair<string, PelviLioAssetBundleLoader> item in m_dicLoader)
            {
                Debug.Log("path:" + item.Key);
            }
        }

        /// <summary>
        /// Returns a two-element array, bundle name then asset name, as split by the update
        /// manager.
        /// </summary>
        public string[] GetAbName(string path)
        {
            string strAbName = null, strAssetName = null;
            PelviLioUpdateManager.Instance.GetAbName(path, out strAbName, out strAssetName);

            return new string[] { strAbName, strAssetName };
        }

        public void CompareVersion(System.Action<int> oncall, bool isFirst = false)
        {
            PelviLioUpdateManager.Instance.CompareVersion(oncall, isFirst);
        }

        public void FlagMissingLuaFile(string strKey)
        {
            PelviLioUpdateManager.Instance.FlagMissingLuaFile(strKey);
        }

        public void FlagMissingResFile(string strKey)
        {
            PelviLioUpdateManager.Instance.FlagMissingResFile(strKey);
        }

        public int GetResLocation(string abName)
        {
            return PelviLioUpdateManager.Instance.GetResLocation(abName);
        }

        /// <summary>
        /// Replaces the whole module map, so keys missing from the new config make DownModules
        /// report 0.
        /// </summary>
        public void SetLoadingConfig(DynLoadConfigData dynLoadData)
        {
            m_dynLoadData = dynLoadData.dicResModules;
        }

        /// <summary>
        /// An unknown key calls back 0 synchronously; a known one passes its file list to the
        /// update manager, whose result code reaches onCall.
        /// </summary>
        public void DownModules(string strKey, Action<int> onCall)
        {
            if (m_dynLoadData.ContainsKey(strKey))
            {
                PelviLioUpdateManager.Instance.DownModuleRes(m_dynLoadData[strKey], onCall);
            }
            else
            {
                onCall(0);
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void UnloadUnusedAssets()
        {
            // Stops every coroutine started on this component, including StartLoad and the
            // LoadAsync runs it began, so none resumes after the counters and queues below are
            // reset.
            StopAllCoroutines();

            int intCount = m_dicLoader.Count;
            Dictionary<string, PelviLioAssetBundleLoader> dicLoaderHas = new Dictionary<string, PelviLioAssetBundleLoader>();
            // Every loader loses all references; AutoUnload reports whether it unloaded, and only
            // loaders it kept move into the new map.
            foreach (KeyValuePair<string, PelviLioAssetBundleLoader> item in m_dicLoader)
            {
                item.Value.intRefCount = 0;
                if(isForceUnLoad)
                {
                    item.Value.isUnload = true;
                }
                bool isUnloadOnce = item.Value.AutoUnload();
                if(!isUnloadOnce)
                {
                    dicLoaderHas.Add(item.Key, item.Value);
                }
            }
            isForceUnLoad = false;

            m_dicLoader.Clear();
            m_dicLoader = dicLoaderHas;

            // No load is running or waiting after the stop above; requests still queued are
            // dropped without their callbacks running.
            m_intCurLoadCount = 0;
            m_listRequestLoader.Clear();
            m_dicRequestVo.Clear();

            // Frees assets left unreferenced by the released bundles, then forces a managed
            // garbage collection.
            Resources.UnloadUnusedAssets();

            GC.Collect();
        }

        /// <summary>
        /// Only affects a loader that already exists; a path whose bundle is not cached is ignored.
        /// </summary>
        public void Cache(string path)
        {
            string strAbName = null, strAssetName = null;
            PelviLioUpdateManager.Instance.GetAbName(path, out strAbName, out strAssetName);

            if (m_dicLoader.ContainsKey(strAbName))
            {
                m_dicLoader[strAbName].SetCache(true);
            }
        }

        /// <summary>
        /// isUnload applies only when this call creates the loader, and a cached loader keeps its
        /// flag. Each call adds one reference, so every Load needs a matching Unload of the same
        /// path.
        /// </summary>
        public void Load(string path, ResourceCallback callback = null, object parms = null, bool isUnload = true)
        {
            string strAbName = null, strAssetName = null;
            PelviLioUpdateManager.Instance.GetAbName(path, out strAbName, out strAssetName);

            PelviLioAssetBundleLoader loader = null;
            if (m_dicLoader.ContainsKey(strAbName))
            {
                loader = m_dicLoader[strAbName];
            }
            else
            {
                loader = new PelviLioABFileLoader(strAbName);
                loader.isUnload = isUnload;
                m_dicLoader.Add(strAbName, loader);
            }

            OnDealLoadLoader(loader, new NhLoaderRequestVo(strAssetName, callback, parms));
        }

        /// <summary>
        /// Caches by lower-cased bundle name. If a loader is already cached under that name, the
        /// passed loader is ignored and the cached one receives the request and is returned, so
        /// callers should use the return value.
        /// </summary>
        public PelviLioAssetBundleLoader LoadLoader(PelviLioAssetBundleLoader loader, PelviLioAssetBundleLoader.OnLoaderLoaded onLoaded, bool isUnload = true)
        {
            string strBundleName = loader.strBundleName.ToLower();
            if (m_dicLoader.ContainsKey(strBundleName))
            {
                OnDealLoadLoader(m_dicLoader[strBundleName], new NhLoaderRequestVo(loader.strBundleName, onLoaded, null));
            }
            else
            {
                loader.isUnload = isUnload;
                m_dicLoader.Add(strBundleName, loader);

                OnDealLoadLoader(loader, new NhLoaderRequestVo(loader.strBundleName, onLoaded, null));
            }

            return m_dicLoader[strBundleName];
        }

        /// <summary>
        /// Returns true only when the bundle itself was unloaded. It returns false while the app is
        /// quitting, for a bundle not cached, while references remain, or when loader.Unload
        /// declines.
        /// </summary>
        public bool Unload(string path, bool isAll = true, bool bForce = false)
        {
            if(PelviLioUnityUtils.bQuitApp)
            {
                return false;
            }

            string strAbName = null, strAssetName = null;
            PelviLioUpdateManager.Instance.GetAbName(path, out strAbName, out strAssetName);
            if (m_dicLoader.ContainsKey(strAbName))
            {
                PelviLioAssetBundleLoader loader = m_dicLoader[strAbName];
                loader.intRefCount -= 1;
                // The count is clamped at zero so surplus Unload calls cannot drive it negative.
                if (0 >= loader.intRefCount)
                {
                    loader.intRefCount = 0;
                    // bForce overrides a loader that was created with isUnload false.
                    if (bForce)
                    {
                        loader.isUnload = true;
                    }
                    if (loader.Unload(isAll))
                    {
                        // Dependencies are released only after the bundle itself, each losing the
                        // reference StartLoad gave it.
                        if (0 < loader.listDeps.Count)
                        {
                            UnloadDep(loader, isAll);
                        }

                        return true;
                    }
                }
            }
            
            return false;
        }

        private void OnDealLoadLoader(PelviLioAssetBundleLoader loader, NhLoaderRequestVo requestVo)
        {
            // Counts one reference per request, including requests answered immediately.
            loader.intRefCount += 1;
            // For an already loaded bundle, the callback runs synchronously before this method
            // returns.
            if (PelviLioAssetBundleLoader.PelviLioLoadState.Loaded == loader.loadState)     //已完成
            {
                OnDealLoaderLoaded(loader, requestVo);
                return;
            }

            string strBundleName = loader.strBundleName;
            List<NhLoaderRequestVo> listRequest;
            if (m_dicRequestVo.ContainsKey(strBundleName))
            {
                listRequest = m_dicRequestVo[strBundleName];
            }
            else
            {
                listRequest = new List<NhLoaderRequestVo>();
                m_dicRequestVo.Add(strBundleName, listRequest);
            }
            // Requests for a bundle that is still loading are only queued; the running load
            // answers them in OnLoaderLoaded.
            listRequest.Add(requestVo);

            // Only a loader that has not started yet is scheduled. Example: with intLoaderLimit 4
            // and four loads running, a fifth bundle is parked and starts when one of the four
            // finishes.
            if (PelviLioAssetBundleLoader.PelviLioLoadState.None == loader.loadState)   //未加载
            {
                if (m_intCurLoadCount >= intLoaderLimit)     //超出请求上限
                {
                    if (!m_listRequestLoader.Contains(loader))
                    {
                        m_listRequestLoader.Add(loader);
                    }
                }
                else
                {
                    m_intCurLoadCount += 1;
                    
                    StartCoroutine(StartLoad(loader, new PelviLioAssetBundleLoader.OnLoaderLoaded(OnLoaderLoaded)));
                }
            }
        }

        /// <summary>
        /// Walks the dependency tree depth-first, taking one reference from each direct dependency
        /// and recursing into those that unload. The list is cleared afterwards so StartLoad can
        /// fill it again on a later load.
        /// </summary>
        private void UnloadDep(PelviLioAssetBundleLoader loader, bool isAll = true)
        {
            int i = 0, intCount = loader.listDeps.Count;
            PelviLioAssetBundleLoader loaderDep;
            for (; i < intCount; i++)
            {
                loaderDep = loader.listDeps[i];
                loaderDep.intRefCount -= 1;
                if (0 >= loaderDep.intRefCount)
                {
                    if (loaderDep.Unload(isAll))
                    {
                        if (0 < loaderDep.listDeps.Count)
                        {
                            UnloadDep(loaderDep, isAll);
                        }
                    }
                }
            }

            loader.listDeps.Clear();
        }

        /// <summary>
        /// 加载https://unity3d.com/cn/learn/tutorials/modules/beginner/scripting/resources-and-assetbundles?playlist=17141
        /// </summary>
        System.Collections.IEnumerator StartLoad(PelviLioAssetBundleLoader loader, PelviLioAssetBundleLoader.OnLoaderLoaded onLoaded = null)
        {
            yield return new WaitForEndOfFrame();

            string[] arrDeps = PelviLioUpdateManager.Instance.GetAllDependencies(loader.strBundleName);
            PelviLioLoaderEnumerator loaderHelper = new PelviLioLoaderEnumerator();

            // For the uipb/login bundle, the listed login background icon bundle is removed from
            // its dependencies, so it is neither loaded nor referenced here.
            if ("uipb/login" == loader.strBundleName)
            {
                string strBgPath = "icon/login/bg/icon_loginbg";
                List<string> listNoRepeat = new List<string>();
                for (int i = 0; i < arrDeps.Length; i++)
                {
                    if(strBgPath != arrDeps[i])
                    {
                        listNoRepeat.Add(arrDeps[i]);
                    }
                }
                arrDeps = listNoRepeat.ToArray();
            }

            string strDep = null;
            PelviLioAssetBundleLoader loaderDep = null;
            for (int i = 0, intCount = arrDeps.Length; i < intCount; i++)
            {
                strDep = arrDeps[i];
                // Dependencies share the loader cache, so a bundle already loaded or loading is
                // reused and only gains a reference.
                if (m_dicLoader.ContainsKey(strDep))
                {
                    loaderDep = m_dicLoader[strDep];
                }
                else
                {
                    loaderDep = new PelviLioABFileLoader(strDep);
                    m_dicLoader.Add(strDep, loaderDep);
                }

                loaderDep.intRefCount += 1;
                // A dependency stays unloadable only while every bundle loaded on top of it is;
                // once any parent has isUnload false, the dependency keeps false.
                loaderDep.isUnload = loaderDep.isUnload ? loader.isUnload : loaderDep.isUnload;

                loader.listDeps.Add(loaderDep);
                
                loaderHelper.AppendLoader(loaderDep);
                // Dependencies are started directly, outside the intLoaderLimit count; ones
                // already loading or loaded are only awaited through loaderHelper.
                if(PelviLioAssetBundleLoader.PelviLioLoadState.None == loaderDep.loadState)
                {
                    StartCoroutine(loaderDep.LoadAsync(new PelviLioAssetBundleLoader.OnLoaderLoaded(OnLoaderLoaded)));
                }
            }

            // All dependencies are appended to the helper and awaited before the bundle's own load
            // starts.
            yield return loaderHelper;
            yield return StartCoroutine(loader.LoadAsync(onLoaded));

            // The finishing load hands its slot straight to the oldest parked loader, leaving
            // m_intCurLoadCount unchanged in that case.
            if (0 < m_listRequestLoader.Count)
            {
                StartCoroutine(StartLoad(m_listRequestLoader[0], new PelviLioAssetBundleLoader.OnLoaderLoaded(OnLoaderLoaded)));
                m_listRequestLoader.RemoveAt(0);
            }
            else
            {
                m_intCurLoadCount -= 1;
            }
        }

        /// <summary>
        /// Answers every request queued for this bundle in arrival order, then empties the list.
        /// Dependency loads also report here, so requests made on a dependency while it loads are
        /// answered too.
        /// </summary>
        private void OnLoaderLoaded(PelviLioAssetBundleLoader loader)
        {
            if (m_dicRequestVo.ContainsKey(loader.strBundleName))
            {
                List<NhLoaderRequestVo> listRequestDown = m_dicRequestVo[loader.strBundleName];
                for (int i = 0; i < listRequestDown.Count; i++)
                {
                    OnDealLoaderLoaded(loader, listRequestDown[i]);
                }
                listRequestDown.Clear();
            }
        }

        /// <summary>
        /// A null asset name yields the bundle's main asset; otherwise the named asset is loaded
        /// through the loader.
        /// </summary>
        private void OnDealLoaderLoaded(PelviLioAssetBundleLoader loader, NhLoaderRequestVo requestVo)     //处理请求
        {
            if (null != requestVo.onAssetsCall)
            {
                UnityEngine.Object asset;
                if (null == requestVo.strAssetName)
                {
                    asset = loader.mainAsset;
                }
                else
                {
                    asset = loader.LoadAsset<UnityEngine.Object>(requestVo.strAssetName, true);
                }

                requestVo.onAssetsCall(asset, requestVo.parms);
            }
            else if (null != requestVo.onLoaderCall)
            {
                requestVo.onLoaderCall(loader);
            }
        }
    }
}
