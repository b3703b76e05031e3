/*
 * Boots the game. Awake sets up crash reporting, the helper components and app info. Start applies
 * screen settings and then, optionally after a debug choice view, runs one coroutine. That
 * coroutine waits for network, reads the bundled version.txt and posts an encrypted request until
 * it succeeds. It then runs the update manager's Load, whose callback creates GameState and
 * initialises modules. Update and FixedUpdate feed the sound, network and time utilities each
 * frame, and OnDestroy and OnApplicationQuit shut down the deserialiser, model cache and network.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using Soldevio.Core;
using Soldevio.Resource;

public class ApplicationStart : MonoBehaviour
{   
    /// <summary>
    /// Copied into PelviLioResourceManager.isDebug in Start.
    /// </summary>
    public bool isDebugLoad = true;   
    /// <summary>
    /// When true, Start opens ChoiceAppInfoView and only reaches OnStartUpdate through its
    /// callback.
    /// </summary>
    public static bool isDebugApp = false;

    /// <summary>
    /// Set in every Update and cleared by FixedUpdate, so the network update runs at most once per
    /// rendered frame even when several fixed steps fall in one frame.
    /// </summary>
    private bool m_hasUpdate = true;   

	// Use this for initialization
	private void Awake ()
	{
		// The app id is assigned before BuglyInit is added a few lines below, so it is already set
		// when that component starts.
		BuglyInit.appId = AppDefConfig.Instance.buglyAndrod; 
        BuglyAgent.PrintLog(LogSeverity.LogError, "------Awake-----ip:{0}", Network.player.ipAddress);

        // Makes this whole object persist across scene loads, so this component and its coroutines
        // keep running.
        gameObject.AddComponent<PelviLioLiveAndDontDestroy>();

        gameObject.AddComponent<PelviLioActionMono>();

        gameObject.AddComponent<BuglyInit>();

        // RequestHttpInfo later reads the UpdateParmsData channel and game ids.
        UpdateParmsData.InitAppInfo();
	}

	// Use this for initialization
	private void Start ()
	{            
		if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
		{
			Screen.fullScreen = true;
		}
        PelviLioResourceManager.isDebug = isDebugLoad;
        Screen.sleepTimeout = SleepTimeout.NeverSleep; 

        if (isDebugApp)
        {
            ChoiceAppInfoView.Init(this.OnStartUpdate, this);
        }
        else
        {
            this.OnStartUpdate();
        }
	}   

    /// <summary>
    /// Serves both as the direct path and as the ChoiceAppInfoView callback, so the update flow has
    /// one entry point.
    /// </summary>
    private void OnStartUpdate()
    {
        StartCoroutine(OnStartGameLogic());
    }

	/// <summary>
	/// start game app
	/// </summary>
	/// <returns>The game logic.</returns>
	private IEnumerator OnStartGameLogic()
    {           
        // Completes before Load starts, so PelviLioResourcePath.strRequestListInfo is already
        // filled when the update manager runs.
        yield return StartCoroutine(RequestHttpInfo());        

        yield return StartCoroutine(PelviLioUpdateManager.Instance.Load(OnUpdateFinish)); 
    }

    /// <summary>
    /// Callback passed to PelviLioUpdateManager.Load. It ensures a GameState object exists, then
    /// initialises the modules.
    /// </summary>
    private void OnUpdateFinish()
    {
        BuglyAgent.PrintLog(LogSeverity.LogError, "------StartGame-------");

        //  添加全局组件
        InitComponent();

        PelviLioSingleton<NhModulesLoader>.Instance.InitModules();
    }

    private void OnDestroy()
    {
        //  停止协程
        PelviLioUnSerialConfig.Instance.StopUnSerialize(true);
        //  卸载模型缓存
        PelviLioSingleton<NhModulesLoader>.Instance.DestroyModels();

        PelviLioSingleton<PelviLioGameNetWork>.Instance.Clear();
    }

    private void OnApplicationQuit()
    {
        // Set before cleanup so components such as PelviLioAutoTexture and
        // PelviLioActiveEventListener skip their destroy-time work during shutdown.
        PelviLioUnityUtils.bQuitApp = true;
        //  停止协程
        PelviLioUnSerialConfig.Instance.StopUnSerialize(true);
        //  卸载模型缓存
        PelviLioSingleton<NhModulesLoader>.Instance.DestroyModels();

        PelviLioSingleton<PelviLioGameNetWork>.Instance.Clear();
    }

    // Update is called once per frame
    void Update ()
    {
        // delTime is total game time since start rather than a frame delta; the second value is
        // the smoothed frame delta.
        float delTime = Time.time;
        float unscaleDeltaTime = Time.smoothDeltaTime;
        PelviLioSoundManager.Instance.Update(delTime, unscaleDeltaTime);

        this.m_hasUpdate = true;

        // Copies the clock values into TimeUtils so other code can read them without calling the
        // Time API.
        TimeUtils.realtimeSinceStartup = Time.realtimeSinceStartup;
        TimeUtils.time = Time.time;        
	}	

    void FixedUpdate()
    {
        if (this.m_hasUpdate)
        {
            this.m_hasUpdate = false;
            float delTime = Time.fixedTime;
            float deltaTime = Time.fixedDeltaTime;
            PelviLioSingleton<PelviLioGameNetWork>.Instance.Update(delTime, deltaTime);   
        }     
    }

    //  添加组件
    private void InitComponent()
    {
        //  1. GameState
        GameObject gsObj = GameObject.Find("GameState");
        // Creates an empty object named GameState only if none exists, so repeated calls never
        // duplicate it; no components are added here.
        if (null == gsObj)
        {
            gsObj = new GameObject();
            gsObj.name = "GameState";
        }
    }

    /// <summary>
    /// 请求api指定数据
    /// </summary>
    /// <returns></returns>
    IEnumerator RequestHttpInfo()
    {
        // Checks reachability once per second and leaves the loop only when a network is reported.
        // There is no timeout, so it waits for as long as the device is offline.
        while(true)
        {
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                Debug.Log("---network is disconnect---");    
                yield return new WaitForSeconds(1);
            }
            else
            {
                 break;   
            }
        }
        // If reading version.txt fails, strStreamVersion stays empty and the request is still sent
        // with an empty version.
        WWW wVer = new WWW(PelviLioResourcePath.GetStreamWwwPath("version.txt"));        
        yield return wVer; 

        string strStreamVersion = string.Empty;
        if (!string.IsNullOrEmpty(wVer.error))
        {
            Debug.LogError("load stream version.txt fail:" + wVer.error);            
        }
        else
        {
            strStreamVersion = wVer.text;
        }
        wVer.Dispose();

        // The order is fixed: platform flag, streamed version, channel id, game id, game channel
        // id. JsonMapper turns it into a JSON array of five strings.
        string[] arrData = new string[5] 
        { 
            PelviLioUnityUtils.GetPlatformFlag(), 
            strStreamVersion, 
            UpdateParmsData.strChanneld, 
            UpdateParmsData.strGameId, 
            UpdateParmsData.strGameChanneld 
        };

        string strData = JsonMapper.ToJson(arrData);
        // Retries the encrypted POST once per second until a response arrives without error; the
        // reply is decrypted before it is stored.
        while (true)
        {
            WWW w = new WWW(PelviLioResourcePath.strRequestHttp, PelviLioUnityUtils.EncryptPostStringToArray(strData));                        
            yield return w;

            if (w.error != null)
            {
                Debug.Log("RequestHttpInfo fail:" + w.error);
                // Each failed WWW is disposed before the next attempt, so requests do not pile up.
                w.Dispose();
                yield return new WaitForSeconds(1);
            }
            else
            {
                string strResult = PelviLioUnityUtils.DecryptPostString(w.text);
                Debug.Log(PelviLioResourcePath.strRequestHttp + "==" + strData + "===" + strResult);
                PelviLioResourcePath.strRequestListInfo = strResult;
                w.Dispose();
                break;
            }
        }
    }
}
