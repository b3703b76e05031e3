/*
 * Hands out reusable effect and role models, keyed by name and type, from queues held by the
 * GameModelPool singleton under the key name_type. GetModel first dequeues a pooled item. If
 * none is there, it asks the backing pool to grow and calls SeedModel, which loads the prefab from
 * a folder chosen by type, makes an inactive copy, wraps it in an item class chosen by type and
 * enqueues it. When growth is refused, GetModel retries on a timer, and shared counters in
 * GIBagData limit those retries. FreeModel returns items to the same queue; DestroyModel,
 * DestroyAll and UnLoad release them.
 */
using UnityEngine;
using Soldevio.Core;
using System.Collections.Generic;

namespace Soldevio.Core
{
	public partial class PelviLioGameModelPool : PelviLioSingleton<PelviLioGameModelPool>
	{
		/// <summary>
		/// SeedModel invokes this only when the type is rejected, and then passes null.
		/// </summary>
		public delegate void GetSeedFinish(PelviLioGameModelItem gameModelItem);
		/// <summary>
		/// Receives the item, already set active, or null once the retry limit is reached; the name
		/// and type repeat the request.
		/// </summary>
		public delegate void GetModeFinish(PelviLioGameModelItem gameModelItem,string sName,int type);
		
		/// <summary>
		/// Wait handed to CTimeCounter before GetModel tries again (0.5 by default); scripts can
		/// change it through the wrapper.
		/// </summary>
		public static float fltAutoClearTime = 0.5f;
		
		public Dictionary<int, List<string>> dicLiveAcross = new Dictionary<int, List<string>>();

		/// <summary>
		/// Picks the item class that SeedModel creates by reflection; any other type gives null,
		/// which SeedModel treats as invalid.
		/// </summary>
		public static PoolTypeVo GetPoolType(int type)
		{
			switch(type){
			case PelviLioGIlobalConfig.GIME_EFFECT_TYPE:
				return new PoolTypeVo(type, "GameEffectItem");
			case PelviLioGIlobalConfig.GIME_ROLE_TYPE:	
				return new PoolTypeVo(type, "GameRoleItem");
			default:
				return null;
			}
		}

		/// <summary>
		/// Prefixes the type's folder, so "Fire" as a role gives "Role/Fire"; other types give
		/// null.
		/// </summary>
		public static string GetPath(string sName, int type)
		{
			switch(type){
			case PelviLioGIlobalConfig.GIME_EFFECT_TYPE:
				return "Effect/"+sName;
			case PelviLioGIlobalConfig.GIME_ROLE_TYPE:
				return "Role/"+sName;
			default:
				return null;
			}
		}

		/// <summary>
		/// Always returns false, whatever is pooled.
		/// </summary>
		public bool HaveSeed(string sName, int nSeedType)
		{
			return false;
		}

		public void SeedModel(string sName,int nSeedType, GetSeedFinish oCallBack)
		{
			PoolTypeVo poolTypeVo = GetPoolType(nSeedType);
			
			if( null == poolTypeVo)
			{
				Debugger.LogError("SeedModel > pool_type invalid!! =="+nSeedType);
				if(oCallBack != null)
				{
					oCallBack(null);
				}
				return ;
			}
			string sPath = GetPath(sName, nSeedType);
			// GetModel dequeues by this same key format: sName "Fire" with nSeedType 2 gives
			// "Fire_2".
			string sContentKey = sName+"_"+nSeedType.ToString();
			
			System.Type _type = System.Type.GetType(poolTypeVo.poolItemClassName);
			
			GameObject objMe = PelviLioVResources.NhLoad(sPath) as GameObject;
			
			GameObject objCopy = PelviLioVResources.NhNHInstantiate(objMe,null) as GameObject;
			
			// The copy is stored inactive, and GetModel activates it when it hands it out.
			objCopy.SetActive(false);
			
			PelviLioGameModelItem _poolItem = System.Activator.CreateInstance(_type) as PelviLioGameModelItem;
			if(null != _poolItem)
			{
				_poolItem.create(objCopy, sName, nSeedType);
				
				// On success oCallBack is never called, so the item is reachable only through the
				// queue; here and in FreeModel, every enqueue is followed by decreaseOnCurSize.
				GameModelPool.Instance.enqueueContent(nSeedType, sContentKey, _poolItem);
				GameModelPool.Instance.decreaseOnCurSize(nSeedType);
			}			
		}

		public bool GetModel(string sName, int nSeedType, GetModeFinish oCallBack, int nLiveAcrossTimePara = 0)
		{
			string sContentKey = sName+"_"+nSeedType.ToString();

			PelviLioGameModelItem poolItemObj = GameModelPool.Instance.dequeueContent(nSeedType, sContentKey) as PelviLioGameModelItem;
			if(null != poolItemObj)
			{
				poolItemObj.gameView.objDisplay.SetActive(true);

				if(oCallBack != null)
				{
					oCallBack(poolItemObj, sName, nSeedType);
				}

				return true;
			}
			else if(GameModelPool.Instance.increaseOnCurSize(nSeedType, PoolTypeVo.ADD_TYPE.ADD))
			{
				// Runs only when the queue is empty and the pool agreed to grow. Seeding enqueues
				// one item under sContentKey, so the recursive call below dequeues it, with
				// nLiveAcrossTimePara back at its default of 0.
				PelviLioGameModelPool.Instance.SeedModel(sName, nSeedType, (noUserObj)=>{});

				return GetModel(sName, nSeedType, oCallBack);
			}

			// The timer closure captures these copies, so the retry repeats this exact request.
			int nLiveAcrossTime = nLiveAcrossTimePara;
			GetModeFinish oCallBackDataTmp = oCallBack;
			string sName_ = sName;
			int nSeedType_ = nSeedType;

			CTimeCounter.OnOnceTimeFinish oTimeOut = delegate(object sender, CTimeCounter.CTimeEventArgs e){
				// All pending retries share these counters, and this method only raises them. With
				// nMaxAudioWindow 3, the first three timeouts retry and bring nAudioListLen to 3;
				// the fourth passes null to its callback.
				if(GIBagData.nAudioListLen >= GIBagData.nMaxAudioWindow)
				{
					GIBagData.nListCallBackLen ++;
					if(oCallBackDataTmp != null)
					{
						oCallBackDataTmp(null, sName_, nSeedType_);
					}
					return ;
				}
				
				GIBagData.nAudioListLen++;
				GetModel(sName_, nSeedType_, oCallBackDataTmp, nLiveAcrossTime);				
			};
			CTimeCounter timer = CTimeCounter.CreateTimeCounter(fltAutoClearTime, 1, oTimeOut);

			// False means no item yet, and any answer comes later from the timer.
			return false;
		}
		
		public void FreeModel(PelviLioGameModelItem gameModelItem)
		{
			// Reset happens before the enqueue so the next GetModel gets a clean item; the item's
			// own objKey and modelType pick the queue.
			gameModelItem.reset();

			GameModelPool.Instance.enqueueContent(gameModelItem.modelType, gameModelItem.objKey, gameModelItem);
			GameModelPool.Instance.decreaseOnCurSize(gameModelItem.modelType);
		}

		public void DestroyModel(PelviLioGameModelItem gameModelItem)
		{
			GameModelPool.Instance.destroyContent(gameModelItem.objKey, gameModelItem.modelType);
		}

		public void UnLoad(string sName,int nSeedType)
		{
			PelviLioVResources.NhUnloadAsset(GetPath(sName, nSeedType), null);
		}

		/// <summary>
		/// When no type is given, -1 is passed through unchanged.
		/// </summary>
		public void DestroyAll(int nSeedType = -1)
		{
			GameModelPool.Instance.destroyAll(nSeedType);
		}

	}
	
}
