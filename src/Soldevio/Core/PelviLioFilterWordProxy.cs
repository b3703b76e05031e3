/*
 * Registers under the name "KeyWord". The first time any instance is registered, it loads the
 * "config/proxy" asset bundle, deserializes two of its text assets and unloads the bundle. The
 * chat word tree goes to the PelviLioKeyWordTools singleton and the loading config goes to the
 * resource manager. Both are set from deserialization callbacks, so they stay unset until those
 * callbacks run.
 */
using Soldevio.Resource;

namespace Soldevio.Core
{
	public  class PelviLioFilterWordProxy:NhBasicProxy
		{
			/// <summary>
			/// The flag is static, so the bundle is requested once per process even if the proxy is
			/// removed and registered again.
			/// </summary>
			public static bool isLoadKeyWord = false;

			public PelviLioFilterWordProxy()
				: base("KeyWord")
			{
			}


			protected override void OnRegister()
			{
				base.OnRegister();
				if (false == isLoadKeyWord)
				{
					// The flag is set before the load starts, so a second registration while the
					// load is in flight does not start another.
					isLoadKeyWord = true;
						var loader = new PelviLioABFileLoader("config/proxy", true);
						PelviLioResourceManager.Instance.LoadLoader(loader, lb =>
						{
							var abLoader = lb as PelviLioABFileLoader;
							//字库
							UnityEngine.TextAsset[] keyWordData = abLoader.LoadAllAssets<UnityEngine.TextAsset>();
							for (var i = 0; i < keyWordData.Length; i++)
							{
								var keyWordTxt = keyWordData[i] as UnityEngine.TextAsset;
								// Assets are picked by exact name, and any other text asset in the
								// bundle is ignored.
								if ("data_chat_key_word" == keyWordTxt.name)
								{
									DealChatWord(keyWordTxt);
									continue;
								}

								if ("dynmoduleres" == keyWordTxt.name)
								{
									DealLodingConfig(keyWordTxt);
									continue;
								}
							}
							PelviLioResourceManager.Instance.Unload("config/proxy", true, false);
                        }, true);
				}
			}

		private void DealChatWord(UnityEngine.TextAsset txtData)
		{
			PelviLioUnSerialConfig.Instance.UnSerializeBytes(txtData.bytes, typeof(KeyWordTreeB), obj=>
			{
				if (obj != null)
				{
					// A null result leaves any earlier tree in place. While no tree is set, Query
					// finds nothing and Replace only strips emoji.
					PelviLioSingleton<PelviLioKeyWordTools>.Instance.keyTreeB = (KeyWordTreeB) obj;
				}
			}, true);
		}
		private void DealLodingConfig(UnityEngine.TextAsset txtData)
		{
			PelviLioUnSerialConfig.Instance.UnSerializeBytes(txtData.bytes, typeof(DynLoadConfigData), obj =>
			{
				if (obj != null)
				{
					PelviLioResourceManager.Instance.SetLoadingConfig((DynLoadConfigData)obj);
				}
			}, true);
		}
	}
}
