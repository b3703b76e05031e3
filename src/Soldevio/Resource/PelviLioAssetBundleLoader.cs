/*
 * The base class shared by the bundle loaders. It holds the bundle name and replacement name, the
 * loaded AssetBundle, a load state, reference counts and dependency lists, along with the helpers
 * subclasses call. Subclasses override the three path properties and the load and unload methods.
 * GetPath maps a location type to one of those properties, OnLoadEnd stores the loaded bundle, and
 * OnUnload releases it. Callers read assets through LoadAsset, LoadAllAssets and the cached
 * mainAsset, and free the bundle through Unload or AutoUnload, which checks intRefCount first.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Soldevio.Resource
{
    public class PelviLioAssetBundleLoader
    {
        /// <summary>
        /// The load methods in these loaders begin only from None. A failed load or a successful
        /// Unload returns a loader to None so it can load again.
        /// </summary>
        public enum PelviLioLoadState
        {
            None,
            Loading,
            Loaded,
            UnLoad
        }

        /// <summary>
        /// 加载完成
        /// </summary>
        /// <param name="loader"></param>
        public delegate void OnLoaderLoaded(PelviLioAssetBundleLoader loader);

        /// <summary>
        /// 引用计数
        /// </summary>
        public long intRefCount;                     //引用计数
        /// <summary>
        /// bundle名
        /// </summary>
        public string strBundleName;                 //bundle名
        /// <summary>
        /// bundle替换名(用于Stream资源)
        /// </summary>
        public string strBundleNameRefle;            //bundle替换名(用于Stream资源)
        /// <summary>
        /// 引用记数为0时是否自动回收
        /// </summary>
        public bool bAutoUnload;                     //引用记数为0时是否自动回收
        /// <summary>
        /// (二级引用) 引用记数为0时是否自动回收
        /// </summary>
        public bool bAutoUnload2;                    //(二级引用) 引用记数为0时是否自动回收
        /// <summary>
        /// Cache for mainAsset. Both OnLoadEnd and OnUnload clear it, so it does not point into a
        /// previous bundle.
        /// </summary>
        private Object m_mainAssets;                //主资源
        /// <summary>
        /// Set through SetCache and cleared when the subclass Unload refuses to release, so it
        /// holds off one Unload call.
        /// </summary>
        protected bool m_isCache;                    //(是否为缓存,释放时不释放AB)
        protected AssetBundle m_bundle;              //(AssetBundle实例)
        protected PelviLioLoadState m_loadState;         //(加载状态)
        /// <summary>
        /// (是否可以Unload)
        /// </summary>
        public bool isUnload = true;                 //(是否可以Unload)
        /// <summary>
        /// 依赖项
        /// </summary>
        public List<PelviLioAssetBundleLoader> listDeps = new List<PelviLioAssetBundleLoader>();
        /// <summary>
        ///  (二级引用) 依赖项
        /// </summary>
        public List<PelviLioAssetBundleLoader> listDeps2 = new List<PelviLioAssetBundleLoader>();

        /// <summary>
        /// Location types passed to the load methods. Default asks the update manager for the
        /// bundle's location. GetPath maps Cache to strLocalPath, Stream to strStreamPath and
        /// Default to strLoadPath; any other value, such as Other, gives an empty string.
        /// </summary>
        public class PelviLioLoadType
        {
            public const int Default = -1;
            public const int Stream = 0;
            public const int Cache = 1;
            public const int Other = 100;
        }

        /// <summary>
        /// 流目录Ab路径
        /// </summary>
        public virtual string strStreamPath
        {
            get { return null; }
        }

        /// <summary>
        /// 本地目录Ab路径
        /// </summary>
        public virtual string strLocalPath
        {
            get { return null; }
        }

        /// <summary>
        /// 加载路径
        /// </summary>
        public virtual string strLoadPath
        {
            get { return null; }
        }

        /// <summary>
        /// 是否存在本地文件
        /// </summary>
        public bool bExistsLocalFile
        {
            get
            {
                // Tests the plain decompressed file path for strBundleName, whatever URL form a
                // subclass uses for strLocalPath.
                return File.Exists(PelviLioResourcePath.GetDecompressFilePath(strBundleName));
            }
        }
        public PelviLioLoadState loadState
        {
            get { return m_loadState; }
        }

        /// <summary>
        /// AssetBundle实例
        /// </summary>
        public AssetBundle abFile
        {
            get { return m_bundle; }
        }

        /// <summary>
        /// 异步加载
        /// </summary>
        /// <returns></returns>
        public virtual IEnumerator LoadAsync(OnLoaderLoaded onCall = null, int type = PelviLioLoadType.Default)
        {
            yield break;
        }

        /// <summary>
        /// 同步加载
        /// </summary>
        /// <returns></returns>
        public virtual void Load(OnLoaderLoaded onCall = null, int type = PelviLioLoadType.Default)
        {

        }

        /// <summary>
        /// 卸载
        /// </summary>
        /// <returns></returns>
        public virtual bool Unload(bool isAll = false)
        {
            return true;
        }

        /// <summary>
        /// 设置缓存
        /// </summary>
        /// <param name="value"></param>
        public void SetCache(bool value)
        {
            // Propagates through listDeps recursively, so every dependency reachable through
            // listDeps gets the same flag. listDeps2 is not touched.
            m_isCache = value;
            foreach (PelviLioAssetBundleLoader dep in listDeps)
            {
                dep.SetCache(value);
            }
        }

        /// <summary>
        /// 自动回收
        /// </summary>
        /// <returns></returns>
        public bool AutoUnload(bool isAll = false)
        {
            // A count of zero or below calls the subclass Unload, which still applies its own
            // cache and isUnload checks. A positive count returns false without unloading.
            if (intRefCount <= 0)
            {
                return Unload(isAll);
            }
            return false;
        }

        /// <summary>
        /// 加载一个Asset
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="name"></param>
        /// <returns></returns>
        public T LoadAsset<T>(string name, bool test = true) where T : Object
        {
            // Returns null before a bundle is loaded, after it is released, or when a load
            // produced no bundle.
            if (null == m_bundle)
            {
                return null;
            }
            return m_bundle.LoadAsset<T>(name);
        }

        /// <summary>
        /// 加载所有的Asset
        /// </summary>
        /// <returns></returns>
        public Object[] LoadAllAssets()
        {
            if (null == m_bundle)
            {
                return new Object[0];
            }
            return m_bundle.LoadAllAssets();
        }

        public T[] LoadAllAssets<T>() where T : Object
        {
            if (null == m_bundle)
            {
                return new T[0];
            }
            return m_bundle.LoadAllAssets<T>();
        }

        /// <summary>
        /// 主资源
        /// </summary>
        public Object mainAsset
        {
            get
            {
                // The first asset from LoadAllAssets becomes the main asset. An empty or missing
                // bundle gives null, and since null is not cached, the lookup runs again on the
                // next access.
                if (null == m_mainAssets)
                {
                    Object[] assets = LoadAllAssets();
                    m_mainAssets = assets.Length == 0 ? null : assets[0];
                }
                return m_mainAssets;
            }
        }

        public T MainAsset<T>() where T : Object
        {
            // Shares the cache with mainAsset and casts the result. A first asset of another type
            // makes the cast throw InvalidCastException, while null passes through.
            if (null == m_mainAssets)
            {
                Object[] assets = LoadAllAssets();
                m_mainAssets = assets.Length == 0 ? null : assets[0];
            }
            return (T)m_mainAssets;
        }

        /// <summary>
        /// 加载完成时
        /// </summary>
        /// <param name="value"></param>
        protected void OnLoadEnd(AssetBundle value)
        {
            if (null == value && !strBundleName.Contains("http"))
            {
            }
            // The stored bundle may be null. The cached main asset of the previous bundle is
            // dropped either way.
            m_bundle = value;
            m_mainAssets = null;
        }

        /// <summary>
        /// 释放时
        /// </summary>
        /// <param name="isAll"></param>
        protected void OnUnload(bool isAll)
        {

            m_mainAssets = null;
            if (null != m_bundle)
            {
                // isAll goes to AssetBundle.Unload: true also destroys objects already loaded from
                // the bundle, and false keeps them alive.
                m_bundle.Unload(isAll);
                m_bundle = null;
            }
        }

        protected string GetPath(int type)
        {
            // For example, in a file loader, Stream returns the stream path built from the
            // replacement name, Default returns whichever location strLoadPath picks, and Other
            // returns string.Empty.
            string oldPath = string.Empty;
            if (type == PelviLioLoadType.Cache)
            {
                oldPath = strLocalPath;
            }
            else if (type == PelviLioLoadType.Stream)
            {
                oldPath = strStreamPath;
            }
            else if (type == PelviLioLoadType.Default)
            {
                oldPath = strLoadPath;
            }
            return oldPath;
        }
    }
}
