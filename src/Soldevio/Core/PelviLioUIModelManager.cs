/*
 * Loads UI prefabs through PelviLioResourceManager and instantiates them under a parent with
 * NGUITools, as a singleton. GetUIGameObject builds on GetAssetObject: when the resource load
 * finishes, the result is cast to GameObject, and a copy is made under the parent and passed to
 * the caller while inactive. Paths are the given URLs unchanged, because GetPath returns its
 * argument.
 */
using System;
using UnityEngine;
using Soldevio.Resource;

namespace Soldevio.Core
{
	public class PelviLioUIModelManager : PelviLioSingleton<PelviLioUIModelManager>
	{
		public delegate void LoadUIFinish(GameObject obj, object parms = null);

		private static int m_intLimitCount = 1;

		public PelviLioUIModelManager()
		{
			
		}

		public void DestroyAll(int intId = -1)
		{	
			// Destroys the layer manager's uiPool object, and with it all of its children.
			this.DestroyUIGameObject(PelviLioSingleton<PelviLioLayerManager>.Instance.uiPool);
		}

		//释放资源
		public void UnLoad(string modelUrl, bool isAll = true)
		{
			string path = GetPath(modelUrl);
			PelviLioResourceManager.Instance.Unload (path, isAll, false);
		}

		#region UI prefab

		public void GetAssetObject(string modelUrl, ResourceCallback callback, bool isChangeSceneDestroy = true , object parms = null)
		{
			string path = GetPath(modelUrl);

			PelviLioResourceManager.Instance.Load(path, delegate(UnityEngine.Object obj, object param){

				GameObject gObj = obj as GameObject;

				// A failed load, or an asset that is not a GameObject, is logged, but the callback
				// still runs with null.
				if(null == gObj)
				{
					Debug.LogError("obj is null ,path="+ path);
				}

				// parms is handed back to the callback as it was given, for the caller's own use.
				callback (gObj, parms);
			}, null, isChangeSceneDestroy);
		}

        public void GetUIGameObject(string modelUrl, LoadUIFinish call, GameObject parent = null, bool isChangeSceneDestroy = true, object parms = null)
        {
            if (null == parent)
            {
                // With no parent given, the copy goes under UIRoot2D.
                parent = PelviLioSingleton<PelviLioLayerManager>.Instance.UIRoot2D;
            }
            string name1 = GetPath(modelUrl);
            GetAssetObject(modelUrl, delegate(UnityEngine.Object obj, object data)
            {
                GameObject ret = null;
                if (null != obj)
                {
                    // The copy starts inactive, so the caller decides when to show it; if the
                    // asset is null, the caller receives null.
                    ret = NGUITools.AddChild(parent, obj as GameObject);
                    ret.SetActive(false);
                }
                call(ret, parms);
            }, isChangeSceneDestroy);
        }
		
		public void DestroyUIGameObject(GameObject obj)
		{
			if (null != obj)
			{
				NGUITools.Destroy(obj);
			}
		}
		
		public void DestroyUIGameObject(string modelUrl, GameObject obj)
		{
			DestroyUIGameObject(obj);
		}

		public GameObject AddChild(GameObject parent, GameObject prefab)
		{
			return NGUITools.AddChild(parent, prefab);
		}
		
		public GameObject AddChild(GameObject parent)
		{
			return NGUITools.AddChild(parent);
		}	
		#endregion 
		private string GetPath(string modelUrl){
            return modelUrl;
		}
        
		public string GetRootPath(string modelUrl)
        {
            modelUrl = "agfa";
            return string.Empty;
		}
    }
}
