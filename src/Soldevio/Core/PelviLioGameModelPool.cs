/*
 * Pools instantiated prefabs such as UI models, effects and models, keyed by the resource path
 * built from a url and a pool type. GetModel hands out a free instance when one exists and
 * otherwise loads the prefab through the resource manager and instantiates it under the model
 * root. Release on the item marks it free again, and Destroy removes it and unloads its resource.
 * Instances stay in their path's list whether free or in use, with freeInPool telling them apart.
 * DestroyAll wipes every pool except the paths listed in dicLiveAcross for the given id.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Soldevio.Core
{
    /// <summary>
    /// Name:Model池  
    /// Description:主要负责3D模型、特效、动画等需要使用池管理的资源,
    ///             一般实例化出来的物体更新状态（激活，休眠，删除等）
    /// Date:2014.11.10
    /// </summary>
    public class PelviLioGameModelPool : PelviLioSingleton<PelviLioGameModelPool>
    {
        public static float fltAutoClearTime = 10f;
        /// <summary>
        /// Maps a pool type to its settings; only strPath is read in this class, with {0} replaced
        /// by the model url.
        /// </summary>
        private static Dictionary<int, PoolTypeVo> m_dicPoolType = new Dictionary<int, PoolTypeVo>()
		{
			{(int)PelviLioGameConstAsset.ResType.ModelUI, new PoolTypeVo("Prefabs/Sprite/{0}", true, true, false, true, 0)},
			{(int)PelviLioGameConstAsset.ResType.Effect, new PoolTypeVo("Prefabs/Effect/{0}", true, false, true, true, 0)},
			{(int)PelviLioGameConstAsset.ResType.Model, new PoolTypeVo("Prefabs/{0}", true, false, true, true, 0)},
			{(int)PelviLioGameConstAsset.ResType.Other, new PoolTypeVo("{0}", true, true, false, true, 0)}
		};                                                                    

        private Dictionary<string, List<PelviLioGameModelItem>> m_pooledObjects = null;

        private Dictionary<string, List<PelviLioGameModelItem>> m_pooledObjects2 = null;

        /// <summary>
        /// Per id, resource paths (already expanded by GetPath) whose pools survive DestroyAll with
        /// that id.
        /// </summary>
        public Dictionary<int, List<string>> dicLiveAcross = new Dictionary<int, List<string>>();

        public PelviLioGameModelPool()
        {
            m_pooledObjects = new Dictionary<string, List<PelviLioGameModelItem>>();
        }

        public static PoolTypeVo GetPoolType(int itemPoolType)
        {
            // Throws KeyNotFoundException for a type that is not registered, unlike GetPath.
            return m_dicPoolType[itemPoolType];
        }

        public static string GetPath(string modelUrl, int itemPoolType)
        {
            string path = modelUrl;
            // Example: Effect type with url "fire" gives "Prefabs/Effect/fire"; an unregistered
            // type leaves the url unchanged.
            if (m_dicPoolType.ContainsKey(itemPoolType))
            {
                path = string.Format(m_dicPoolType[itemPoolType].strPath, modelUrl);
            }
            return path;
        }

        public bool HaveSeed(string modelUrl, int itemPoolType)
        {
            List<PelviLioGameModelItem> poolItems = null;
            string path = GetPath(modelUrl, itemPoolType);
            // Registers an empty list for an unseen path as a side effect.
            if (!m_pooledObjects.TryGetValue(path, out poolItems))
            {
                poolItems = new List<PelviLioGameModelItem>();
                m_pooledObjects.Add(path, poolItems);
            }
            // True when any instance exists for the path, whether free or in use.
            return poolItems.Count > 0;
        }

        public void SeedModel(string modelUrl, int itemPoolType, GetSeedFinish callBack)
        {
            // Preloads a model: an existing instance counts as seeded; otherwise one is created
            // and released straight back so later requests reuse it.
            if(HaveSeed(modelUrl,itemPoolType))
            {
                callBack(true);
                return;
            }
            GetModel(modelUrl, itemPoolType, delegate(PelviLioGameModelItem modeItem) {
                 if (null != modeItem) modeItem.Release();
                  callBack(null != modeItem);
            } );
        }

        public bool GetModel(string modelUrl, int itemPoolType, GetModeFinish callBack, int intMaxPool = 0)
        {
            if (null == modelUrl)
            {
                Debug.Log("Path is null modelUrl=" + modelUrl + " itemPoolType=" + itemPoolType);
                return false;
            }
            string path = GetPath(modelUrl, itemPoolType);
            List<PelviLioGameModelItem> poolItems = null;
            if (!m_pooledObjects.TryGetValue(path, out poolItems))
            {
                poolItems = new List<PelviLioGameModelItem>();
                m_pooledObjects.Add(path, poolItems);
            }

            // A positive intMaxPool caps the number of in-use instances: with a cap of 3 and 3 in
            // use, the request is refused and callBack is not called.
            if (intMaxPool > 0)
            {
                int inPoolLen = 0;
                for (int i = 0; i < poolItems.Count; i++)
                {
                    if (poolItems[i].freeInPool == false)
                    {
                        inPoolLen++;
                    }
                }
                if (inPoolLen >= intMaxPool)
                {
                    return false;
                }
            }

            PelviLioGameModelItem item = null;
            // Reuses the first free instance found, reactivating it and reporting it through
            // callBack before returning.
            for (int i = 0, len = poolItems.Count; i < len; i++)
            {
                if (poolItems[i].freeInPool)
                {
                    item = poolItems[i];
                    item.gameObject.SetActive(true);
                    item.freeInPool = false;
                    callBack(item);
                    return true;
                }
            }
            // No free instance: load the prefab, instantiate it and add it to this path's list; a
            // failed load reports null through callBack. The true return only means the request
            // was accepted.
            Soldevio.Resource.PelviLioResourceManager.Instance.Load(path, delegate(Object obj, System.Object param)
            {
                if (null == obj)
                {
                    Debug.LogError("Not Find Obj: " + path);
                    callBack(null);
                }
                else
                {
                    PelviLioGameModelItem modelItem = InstantiateGameObject((obj as GameObject), modelUrl, itemPoolType);
                    poolItems.Add(modelItem);
                    callBack(modelItem);
                }

            });
            return true;
        }

        public void FreeModel(PelviLioGameModelItem model)
        {
            // Repeated frees are ignored; the instance is hidden and its world position and
            // rotation reset so the next user starts from the origin.
            if (!model.freeInPool)
            {                
                model.freeInPool = true;
                model.gameObject.SetActive(false);
                model.gameObject.transform.position = Vector3.zero;
                model.gameObject.transform.rotation = Quaternion.identity;
            }
        }

        public void DestroyModel(PelviLioGameModelItem model)
        {
            List<PelviLioGameModelItem> poolItems = null;
            string modelUrl = model.modelUrl;
            int itemPoolType = model.itemPoolType;
            // The list is found from the item's own url and type; when no list exists for that
            // path, nothing is destroyed or unloaded.
            if (m_pooledObjects.TryGetValue(GetPath(modelUrl, itemPoolType), out poolItems))
            {
                if (null != model.gameObject)
                {
                    Object.Destroy(model.gameObject);
                }
                poolItems.Remove(model);
                // Unloads the prefab resource for the path after its instance is gone.
                UnLoad(modelUrl, itemPoolType);
            }
        }

        public void UnLoad(string modelUrl, int itemPoolType)
        {
            Soldevio.Resource.PelviLioResourceManager.Instance.Unload(GetPath(modelUrl, itemPoolType));
        }

        public void DestroyAll(int intIconId = -1)
        {
            List<string> oppLiveAcrossTmp = new List<string>();
            // Paths listed under intIconId are kept; a missing or null entry keeps nothing.
            // Example: with dicLiveAcross[-1] holding "Prefabs/Effect/fire", DestroyAll() keeps
            // that list and destroys every other instance.
            if (dicLiveAcross.ContainsKey(intIconId) && null != dicLiveAcross[intIconId])
            {
                oppLiveAcrossTmp = dicLiveAcross[intIconId];
            }
            string strPath;
            Dictionary<string, GameObject> dicPrefab = new Dictionary<string, GameObject>();
            Dictionary<string, GameObject> dicInstance = new Dictionary<string, GameObject>();
            Dictionary<string, List<PelviLioGameModelItem>> newPooledObjects = new Dictionary<string, List<PelviLioGameModelItem>>();
            Dictionary<string, List<PelviLioGameModelItem>> dicTemp = new Dictionary<string, List<PelviLioGameModelItem>>();

            for (int j = 0, jLen = oppLiveAcrossTmp.Count; j < jLen; j++)
            {
                strPath = oppLiveAcrossTmp[j];
                // Each kept path is also passed to the resource manager's Cache.
                Soldevio.Resource.PelviLioResourceManager.Instance.Cache(strPath);
                if (m_pooledObjects.ContainsKey(strPath))
                    dicTemp.Add(strPath, m_pooledObjects[strPath]);
            }

            foreach (var item in m_pooledObjects)
            {
                if (!dicTemp.ContainsKey(item.Key))
                {
                    newPooledObjects.Add(item.Key, item.Value);
                }
            }

            // Destroys the instances of every other pool and empties their lists; the dictionary
            // is then replaced by the kept pools alone.
            foreach (var item in newPooledObjects)
            {
                List<PelviLioGameModelItem> itemPool = item.Value;
                foreach (var vo in itemPool)
                {
                    if (null != vo && null != vo.gameObject)
                    {
                        Object.Destroy(vo.gameObject);
                    }
                }
                itemPool.Clear();
            }
            newPooledObjects.Clear();            
            m_pooledObjects = dicTemp;
        }

        private PelviLioGameModelItem InstantiateGameObject(GameObject prefabObj, string modelUrl, int poolType)
        {
            // Parents the new instance under the layer manager's model root and stamps the item
            // with url, type and owning pool so Release and Destroy route back here; it starts as
            // in use because it is handed to the caller at once.
            GameObject instance = NGUITools.AddChild(PelviLioSingleton<PelviLioLayerManager>.Instance.ModelRoot, prefabObj);
            PelviLioGameModelItem item = PelviLioUnityUtils.CheckComponent<PelviLioGameModelItem>(instance);
            item.gameObject.SetActive(true);
            item.itemPoolType = poolType;

            item.modelUrl = modelUrl;
            item.freeInPool = false;
            item.modelPool = this;
            return item;
        }

        public delegate void GetModeFinish(PelviLioGameModelItem modeItem);

        public delegate void GetSeedFinish(bool bSucess);

        /// <summary>
        /// Pool type settings; the constructor takes anim before character, then effect reset,
        /// contain and count.
        /// </summary>
        public class PoolTypeVo
        {
            public string strPath;
            public bool bContain;
            public bool bContainAnim;
            public bool bCharacter;
            public bool bEffectReset;
            public int intCount;

            public PoolTypeVo(string path, bool anim, bool character, bool effect = false, bool contain = true, int count = 0)
            {
                strPath = path;
                bContainAnim = anim;
                bCharacter = character;
                bEffectReset = effect;
                bContain = contain;
                intCount = count;
            }
        }
    }
}
