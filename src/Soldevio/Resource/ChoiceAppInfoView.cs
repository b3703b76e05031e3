/*
 * Shows a one-time setup panel where the user toggles four saved options (wan, sdk, update, test)
 * and then continues. Init loads three asset bundles one after another from streaming assets:
 * font, atlas, then the UI prefab. It adds this component to an instance of the prefab under the
 * 2D UI root. Awake reads the saved choices from PlayerPrefs, and each toggle flips a flag and
 * redraws. The Go button saves the flags, copies them into UpdateParmsData, unloads the bundles,
 * resets all static state and fires the callback.
 */
using UnityEngine;
using System.Collections;
using System;
using Soldevio.Resource;
using Soldevio.Core;

namespace Soldevio.Resource
{
    public class ChoiceAppInfoView : MonoBehaviour
    {
        /// <summary>
        /// Callback passed to Init. OnGoClick invokes it and clears it, so each Init call is
        /// answered at most once.
        /// </summary>
        static Action m_onChoice;
        /// <summary>
        /// Counts finished bundle loads so OnLoadEnd can tell which bundle just arrived (1 = font,
        /// 2 = atlas, 3 = UI). OnGoClick resets it to 0 so a later Init starts again from the font.
        /// </summary>
        static int m_intStep = 0;
        /// <summary>
        /// All three bundles stay loaded while the panel is shown, because the prefab's font and
        /// atlas come from them. OnGoClick unloads them.
        /// </summary>
        static AssetBundle m_fontLoader;
        static AssetBundle m_atlasLoader;
        static AssetBundle m_uiLoader;
        /// <summary>
        /// Only used to run the LoadAb coroutines. It is cleared once the third bundle has arrived.
        /// </summary>
        static MonoBehaviour m_mono;

        public static void Init(Action call,MonoBehaviour mono)
        {
            m_mono = mono;
            m_onChoice = call;
            // A panel that already exists is just shown again with its current flags, and no
            // bundle is reloaded.
            if(null == m_instance)
            {
                mono.StartCoroutine(LoadAb("font/fontsimhei", OnLoadEnd));
            }
            else
            {
                m_instance.gameObject.SetActive(true);
            }
        }

        static ChoiceAppInfoView m_instance;

        /// <summary>
        /// Chains the loads: each completion stores its bundle and starts the next LoadAb, which
        /// calls back here. The order is fixed by m_intStep.
        /// </summary>
        static void OnLoadEnd(AssetBundle ab)
        {
            m_intStep ++;
            if(1 == m_intStep)
            {
                m_fontLoader = ab;
                m_mono.StartCoroutine(LoadAb("uiatlasb/atlaslogin", OnLoadEnd));
            }
            else if(2 == m_intStep)
            {
                m_atlasLoader = ab;
                m_mono.StartCoroutine(LoadAb("uipb/update", OnLoadEnd));
            }else if(3 == m_intStep)
            {
                m_mono = null;
                m_uiLoader = ab;
                // Uses the first GameObject in the UI bundle as the panel prefab, so that bundle
                // must contain at least one.
                GameObject prefab = ab.LoadAllAssets<GameObject>()[0];
                GameObject obj = NGUITools.AddChild(Soldevio.Core.PelviLioSingleton<PelviLioLayerManager>.Instance.UIRoot2D, prefab);
                // The component added here sets up the clickable rows and the saved flags in
                // Awake.
                m_instance = obj.AddComponent<ChoiceAppInfoView>();
            }
        }

        /// <summary>
        /// Loads a bundle asynchronously from the platform's streaming-assets folder and hands it
        /// to onEnd. The bundle may be null if loading failed.
        /// </summary>
        static System.Collections.IEnumerator LoadAb(string file, Action<AssetBundle> onEnd)
        {
            string path = PelviLioResourcePath.GetStreamFilePath(file);
            AssetBundleCreateRequest request = AssetBundle.LoadFromFileAsync(path);
            yield return request;
            if(null != onEnd)
            {
                onEnd.Invoke(request.assetBundle);
            }
        }

        GameObject m_objWanFlag;
        GameObject m_objSdkFlag;
        GameObject m_objUpdateFlag;
        GameObject m_objTestFlag;
        GameObject m_objTest;
        bool m_isWan = false;
        bool m_isSdk = false;
        bool m_isUpdate = false;
        bool m_isTest = false;

        void Awake()
        {
            // A flag counts as on only when the stored value is 1. Update defaults to on, and the
            // other three default to off.
            m_isWan = 1 == PlayerPrefs.GetInt("appInfo_wan", 0);
            m_isSdk = 1 == PlayerPrefs.GetInt("appInfo_sdk", 0);
            m_isUpdate = 1 == PlayerPrefs.GetInt("appInfo_update", 1);
            m_isTest = 1 == PlayerPrefs.GetInt("appInfo_test", 0);
            m_objWanFlag = NxUICommonTools.GetChild(gameObject, "wan/flag");
            m_objSdkFlag = NxUICommonTools.GetChild(gameObject, "sdk/flag");
            m_objUpdateFlag = NxUICommonTools.GetChild(gameObject, "update/flag");
            m_objTestFlag = NxUICommonTools.GetChild(gameObject, "test/flag");
            m_objTest = NxUICommonTools.GetChild(gameObject, "test");
            UIEventListener.Get(NxUICommonTools.GetChild(gameObject, "wan")).onClick = OnWanClick;
            UIEventListener.Get(NxUICommonTools.GetChild(gameObject, "sdk")).onClick = OnSdkClick;
            UIEventListener.Get(NxUICommonTools.GetChild(gameObject, "update")).onClick = OnUpdateClick;
            UIEventListener.Get(NxUICommonTools.GetChild(gameObject, "test")).onClick = OnTestClick;
            UIEventListener.Get(NxUICommonTools.GetChild(gameObject, "btn")).onClick = OnGoClick;
            SetView();
        }

        void OnWanClick(GameObject obj)
        {
            m_isWan = !m_isWan;
            SetView();
        }
        
        void OnSdkClick(GameObject obj)
        {
            m_isSdk = !m_isSdk;
            SetView();
        }
        
        void OnUpdateClick(GameObject obj)
        {
            m_isUpdate = !m_isUpdate;
            SetView();
        }
        
        void OnTestClick(GameObject obj)
        {
            m_isTest = !m_isTest;
            SetView();
        }
        
        /// <summary>
        /// Saves the flags first, then tears down the panel and bundles and resets the statics.
        /// Only after that does it push the choices into UpdateParmsData and run the callback.
        /// </summary>
        void OnGoClick(GameObject obj)
        {
            PlayerPrefs.SetInt("appInfo_wan", m_isWan ? 1 : 0);
            PlayerPrefs.SetInt("appInfo_sdk", m_isSdk ? 1 : 0);
            PlayerPrefs.SetInt("appInfo_update", m_isUpdate ? 1 : 0);
            PlayerPrefs.SetInt("appInfo_test", m_isTest ? 1 : 0);
            PlayerPrefs.Save();
            GameObject.Destroy(gameObject);
            // Unload(true) also frees assets already loaded from each bundle. It is done after the
            // panel is destroyed.
            m_fontLoader.Unload(true);
            m_fontLoader = null;
            m_atlasLoader.Unload(true);
            m_atlasLoader = null;
            m_uiLoader.Unload(true);
            m_uiLoader = null;
            m_instance = null;
            m_intStep = 0;
            m_mono = null;
            UpdateParmsData.isUpdate = m_isUpdate;
            UpdateParmsData.isUseSDK = m_isSdk;
            UpdateParmsData.SetNetworkType(m_isWan ? "wan" : "lan");
            // The test choice only matters with wan. For example, test on with wan off still gives
            // "release_cdn".
            UpdateParmsData.SetVersionType(m_isTest && m_isWan ? "release_ftp" : "release_cdn");

            if (null != m_onChoice)
            {
                m_onChoice();
                // Cleared after the call, so a later click without a new Init does nothing.
                m_onChoice = null;
            }
        }

        void SetView()
        {
            m_objWanFlag.SetActive(m_isWan);
            m_objSdkFlag.SetActive(m_isSdk);
            m_objUpdateFlag.SetActive(m_isUpdate);
            m_objTestFlag.SetActive(m_isTest);
            // The test row is hidden unless wan is on, although its saved flag is kept.
            m_objTest.SetActive(m_isWan);
            
        }
    }
}
