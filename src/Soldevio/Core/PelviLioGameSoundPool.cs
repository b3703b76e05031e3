/*
 * Pools sound items by sound url, loading their audio clips from the "Sound/" resource folder.
 * Unlike the model pool, each list holds only free items: GetSound takes the first one out or
 * creates a new item, and FreeSound stops the sound and puts it back. ClearAllPool destroys every
 * pooled item and re-caches the paths listed in dicLiveAcross for the given id, while ClearPool
 * and DestroySound remove single sounds and unload their resources.
 */
using UnityEngine;
using System.Collections.Generic;
using Soldevio.Resource;

namespace Soldevio.Core
{
    /// <summary>
    /// Name:音效池
    /// </summary>
    public class PelviLioGameSoundPool : PelviLioSingleton<PelviLioGameSoundPool>
    {
        /// <summary>
        /// Per id, resource paths passed to Cache after ClearAllPool with that id.
        /// </summary>
        public Dictionary<int, List<string>> dicLiveAcross = new Dictionary<int, List<string>>();

        private Dictionary<string, List<PelviLioSoundResItem>> m_pooledObjects = new Dictionary<string, List<PelviLioSoundResItem>>();

        private Dictionary<string, List<int>> Objs = new Dictionary<string, List<int>>();


        public PelviLioGameSoundPool()
        {
        }

        public void ClearAllPool(int intId)
        {
            // Only free items are in these lists, so items currently handed out are not destroyed
            // here.
            foreach (var item in m_pooledObjects)
            {
                for (int i = 0, len = item.Value.Count; i < len; i++)
                {
                    GameObject.Destroy(item.Value[i].gameObject);
                }
            }

            m_pooledObjects.Clear();

            List<string> oppLiveAcrossTmp = new List<string>();
            if (dicLiveAcross.ContainsKey(intId) && null != dicLiveAcross[intId])
            {
                oppLiveAcrossTmp = dicLiveAcross[intId];
            }
            Dictionary<string, AudioClip> dictresInfo = new Dictionary<string, AudioClip>();
            for (int j = 0, jLen = oppLiveAcrossTmp.Count; j < jLen; j++)
            {
                PelviLioResourceManager.Instance.Cache(oppLiveAcrossTmp[j]);
            }
        }

        public void ClearPool(string soundName)
        {
            string path = "Sound/" + soundName;
            // Keyed by the bare sound name, while the resource is unloaded under "Sound/" once for
            // each pooled item destroyed.
            if (m_pooledObjects.ContainsKey(soundName))
            {
                List<PelviLioSoundResItem> insPool = m_pooledObjects[soundName];
                for (int i = 0, len = insPool.Count; i < len; i++)
                {
                    GameObject.Destroy(insPool[i].gameObject);
                    PelviLioResourceManager.Instance.Unload(path);
                }
                m_pooledObjects.Remove(soundName);
            }
        }


        public PelviLioSoundResItem GetSound(string soundUrl, GetSoundFinish callBack, bool isLoop = false, bool isDontDestroy = true)
        {
            List<PelviLioSoundResItem> poolItems = null;
            // Also registers the url's list, which FreeSound needs in order to take the item back.
            if (!m_pooledObjects.TryGetValue(soundUrl, out poolItems))
            {
                poolItems = new List<PelviLioSoundResItem>();
                m_pooledObjects.Add(soundUrl, poolItems);
            }
            PelviLioSoundResItem soundObject = null;
            if (0 < poolItems.Count)
            {
                soundObject = poolItems[0];
                poolItems.RemoveAt(0);
            }
            else
            {
                soundObject = new PelviLioSoundResItem(soundUrl);
                soundObject.soundPool = this;
                soundObject.freeInPool = false;
                soundObject.isDontDestroy = isDontDestroy;
            }

            // A reused item that already holds a clip is reactivated and reported to callBack at
            // once; a new item, or one without a clip, loads it first.
            if (soundObject.hasLoadAudio)//已经加载音频
            {
                soundObject.gameObject.SetActive(true);
                soundObject.freeInPool = false;
                if (null != callBack)
                {
                    callBack.Invoke(soundObject, isLoop);
                }
            }
            else
            {
                string path = "Sound/" + soundUrl;
                // loadState tracks whether the load callback ran before Load returned: 0 before
                // the call, 1 if the callback ran early and the item had been destroyed or the
                // clip was missing, 2 once Load has returned.
                int loadState = 0;
                PelviLioResourceManager.Instance.Load(path, delegate(Object obj, object parms)
                {
                    if (soundObject.hasDestroy)
                    {
                        // If Load has already returned, the item is freed here; otherwise freeing
                        // waits for the check after Load, which sees state 1.
                        if (2 == loadState)
                        {
                            soundObject.Free(true);
                        }
                        else
                        {
                            loadState = 1;
                        }
                        
                    }
                    else if (null == obj)
                    {
                        Debug.LogError("Not Find Sound ==="+parms + " Exists:" + System.IO.File.Exists(PelviLioResourcePath.GetDecompressFilePath(path.ToLower())) + ", location:" + PelviLioUpdateManager.Instance.GetResLocation(path.ToLower()));
                        if (2 == loadState)
                        {
                            soundObject.Free(true);
                        }
                        else
                        {
                            loadState = 1;
                        }
                    }
                    else
                    {
                        soundObject.SetAudioClip(obj as AudioClip);
                        if (null != callBack)
                        {
                            callBack.Invoke(soundObject, isLoop);
                        }
                    }
                });
                // The callback already ran during Load with a destroyed item or a missing clip, so
                // the item is freed now that Load has returned.
                if(1 == loadState)
                {
                    soundObject.Free(true);
                }
                loadState = 2;
            }
            return soundObject;
        }

        public void FreeSound(PelviLioSoundResItem soundObject)
        {
            // Already free: return so the item is not added to the list twice.
            if (soundObject.freeInPool)
            {
                return;
            }

            soundObject.StopSound();

            List<PelviLioSoundResItem> poolItems = null;
            // When the url's list is gone, for example after ClearAllPool, the item is stopped but
            // neither re-pooled nor hidden.
            if (m_pooledObjects.TryGetValue(soundObject.soundUrl, out poolItems))
            {
                poolItems.Add(soundObject);
                soundObject.freeInPool = true;
                soundObject.gameObject.SetActive(false);
            }
        }

        public void DestroySound(PelviLioSoundResItem soundObject)
        {
            // Destroys the item's object and unloads its clip path; the item is not looked up in
            // the pool lists.
            GameObject.Destroy(soundObject.gameObject);
            PelviLioResourceManager.Instance.Unload(string.Format("Sound/{0}", soundObject.soundUrl));
        }

        public delegate void GetSoundFinish(PelviLioSoundResItem soundItem, bool isLoop);
    }
}
