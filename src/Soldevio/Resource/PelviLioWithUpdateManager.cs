/*
 * Runs the startup update that contacts the servers. OnStartUpdate fetches whitelist and CDN
 * settings, unpacks bundled resources, then repeats the version comparison once a second until it
 * yields something other than -1. Result 0 loads asset MD5 info and finishes. Result 1 switches
 * the state to StartDownApp without calling back. Result 2 downloads changed assets with retries,
 * reads manifest info and finishes unless space ran out. m_updateStateMVo holds the state the
 * progress view shows, and m_intCompareVesResult carries the comparison result from its callback
 * into the coroutine.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using Soldevio.Core;
using LitJson;

namespace Soldevio.Resource
{
    public class PelviLioWithUpdateManager : PelviLioPhoneUpdateManager
    {
        /// <summary>
        /// Latest version comparison result written by OnBackCompareVersion; -1 means compare
        /// again.
        /// </summary>
        private int m_intCompareVesResult = 0;

        /// <summary>
        /// Starts the comparison as a coroutine on this component and returns without waiting for
        /// it.
        /// </summary>
        public override void CompareVersion(Action<int> oncall, bool isFirst = false)
        {
            StartCoroutine(OnCompareVersion(oncall, isFirst));
        }

        protected override IEnumerator OnStartUpdate(UpdateFinishCallback callback)
        {
            yield return StartCoroutine(RequestCdnInfo());
            yield return StartCoroutine(DeComposeResource());

            m_updateStateMVo.m_updateState = UpdateState.CheckUpdate;

            // Reset before the loop, so a comparison that never calls back leaves 0, which ends
            // the loop and is handled as no update.
            m_intCompareVesResult = 0;

            while (true)
            {
                yield return StartCoroutine(OnCompareVersion((intVes) =>
                {
                    OnBackCompareVersion(intVes);
                }, true));
                if (-1 != m_intCompareVesResult)
                {
                    break;
                }
                // A result of -1 retries the comparison after a one-second pause, with no retry
                // limit.
                yield return new WaitForSeconds(1f);
            }
            if (0 == m_intCompareVesResult)
            {
                yield return StartCoroutine(InitAssetMd5Info());

                m_updateStateMVo.m_updateState = UpdateState.End;
                callback();
            }
            else if(1 == m_intCompareVesResult)
            {
                // Result 1 ends the flow here: the state becomes StartDownApp and the callback is
                // not called.
                m_updateStateMVo.m_updateState = UpdateState.StartDownApp;


            }
            else if (2 == m_intCompareVesResult)
            {
                m_updateStateMVo.m_updateState = UpdateState.Start;

                // Allows up to four download attempts: each UpdateFailed resets the state to Start
                // and bumps the count, and the loop exits after the fourth failure with the state
                // left at Start.
                int intCountLimit = 0;

                while(true)
                {
                    yield return StartCoroutine(CompareAssetAndDownload(0));

                    if(UpdateState.UpdateFailed != m_updateStateMVo.m_updateState)
                    {
                        break;
                    }
                    else
                    {
                        m_updateStateMVo.m_updateState = UpdateState.Start;
                        intCountLimit += 1;
                        if(3 < intCountLimit)
                        {
                            break;
                        }
                    }
                }

                yield return StartCoroutine(InitMaifestInfo());

                // On NoFreeSpace the state is kept and the callback is withheld.
                if (UpdateState.NoFreeSpace != m_updateStateMVo.m_updateState)
                {
                    m_updateStateMVo.m_updateState = UpdateState.End;
                    callback();
                }
            }
        }
        protected override void OnDownModuleRes(List<UpdateFileInfo> listRes, Action<int> onDownEnd)
        {
            StartCoroutine(StartDownModuleRes(listRes, onDownEnd));
        }
        /// <summary>
        /// Re-initializes the progress view with the shared state, then runs an asset check at
        /// level intLv once the view calls back.
        /// </summary>
        protected override void OnCheckUpdate(int intLv, System.Action onCall)
        {
            UpdateProcessView.Init(m_updateStateMVo, () =>
            {
                StartCoroutine(StartCheck(intLv, onCall));
            });
        }

        private IEnumerator StartCheck(int intLv, System.Action onCall)
        {
            yield return StartCoroutine(CompareAssetAndDownload(intLv));

            // The same NoFreeSpace rule applies: that state blocks both the End state and onCall.
            if(UpdateState.NoFreeSpace != m_updateStateMVo.m_updateState)
            {
                m_updateStateMVo.m_updateState = UpdateState.End;
                onCall();
            }
        }

        /// <summary>
        /// Fills whitelist and CDN settings before the version comparison runs. A failed CDN
        /// request or unparsable CDN JSON sets UpdateParmsData.isUpdate false and exits early,
        /// while whitelist failures are only logged.
        /// </summary>
        private IEnumerator RequestCdnInfo()
        {
            //等待网络连接
            while (NetworkState.Enable != m_networkState)
            {
                // While the network is unreachable, yielding the enum value makes Unity wait a
                // single frame before polling again; any reachable network ends the wait.
                if (Application.internetReachability == NetworkReachability.NotReachable)
                {
                    Debug.Log("---network is disconnect---");
                    yield return m_networkState;
                    continue;
                }
                else
                {
                    m_networkState = NetworkState.Enable;
                }
            }

            string strWhiteListUrl = PelviLioResourcePath.strWhiteListHttp;

            // The type query value is android, ios or exe, chosen by the running platform.
            switch (Application.platform)
            {
                case RuntimePlatform.Android:
                    {
                        strWhiteListUrl = string.Format("{0}?type={1}", strWhiteListUrl, "android");
                    }
                    break;
                case RuntimePlatform.IPhonePlayer:
                    {
                        strWhiteListUrl = string.Format("{0}?type={1}", strWhiteListUrl, "ios");
                    }
                    break;
                default:
                    {
                        strWhiteListUrl = string.Format("{0}?type={1}", strWhiteListUrl, "exe");
                    }
                    break;
            }

            WWW w = new WWW(strWhiteListUrl);
            yield return w;

            // A failed whitelist request only logs. Parsing still runs on the returned text, and
            // any exception is caught below, leaving isInWhiteList unchanged.
            if (null != w.error)
            {
                Debug.Log("request whitelist http fail:" + w.error);
            }

            //json parse
            try
            {
                // Expects a JSON array of device IDs; a match with this device's UUID sets the
                // whitelist flag.
                JsonData listWhite = JsonMapper.ToObject(w.text);

                string strUdid = PelviLioPlatformIterface.Instance.GetUUID();

                for (int i = 0; i < listWhite.Count; i++)
                {
                    if(strUdid == (string)listWhite[i])
                    {
                        UpdateParmsData.isInWhiteList = true;
                        break;
                    }
                }
            }
            catch
            {
                Debug.LogError("back whiteList parms error:" + w.text);
            }
            w.Dispose();

            // Reads the local version.txt and strips line breaks so the value fits in the query
            // string.
            NhABWwwLoader streamVesLoader = new NhABWwwLoader("version.txt", false);
            yield return StartCoroutine(streamVesLoader.LoadAsync(null, 0));
            string strVersion = streamVesLoader.text.Replace("\r\n", string.Empty).Replace("\n", string.Empty);
            streamVesLoader.Unload(true);
            streamVesLoader = null;

            string strUrl = PelviLioResourcePath.strCdnHttp;

            switch (Application.platform)
            {
                case RuntimePlatform.Android:
                    {
                        // test is 1 when the device is whitelisted or the build type is
                        // ReleaseFTP, giving for example
                        // type=android&channel=G&channel_id=C&test=1&ver=V for a whitelisted
                        // Android device.
                        strUrl = string.Format("{0}?type={1}&channel={2}&channel_id={3}&test={4}&ver={5}",
                            strUrl, "android", UpdateParmsData.strGameChanneld, UpdateParmsData.strChanneld, UpdateParmsData.isInWhiteList || UpdateParmsData.versionType == VersionType.ReleaseFTP ? 1 : 0, strVersion);
                    }
                    break;
                case RuntimePlatform.IPhonePlayer:
                    {
                        strUrl = string.Format("{0}?type={1}&channel={2}&channel_id={3}&test={4}&ver={5}",
                            strUrl, "ios", UpdateParmsData.strGameChanneld, UpdateParmsData.strChanneld, UpdateParmsData.isInWhiteList || UpdateParmsData.versionType == VersionType.ReleaseFTP ? 1 : 0, strVersion);
                    }
                    break;
                default:
                    {
                        // The desktop query omits channel_id, so the later format indexes shift
                        // down by one.
                        strUrl = string.Format("{0}?type={1}&channel={2}&test={3}&ver={4}",
                            strUrl, "exe", UpdateParmsData.strGameChanneld, UpdateParmsData.isInWhiteList || UpdateParmsData.versionType == VersionType.ReleaseFTP ? 1 : 0, strVersion);
                    }
                    break;
            }

            w = new WWW(strUrl);
            yield return w;

            if (null != w.error)
            {
                UpdateParmsData.isUpdate = false;

                Debug.Log(strUrl + ":request cnd http fail:" + w.error);

                w.Dispose();

                yield break;
            }
            
            Debug.Log(strUrl + "===request cdn=" + w.text);

            //json parse
            try
            {
                JsonData listCdnUrl = JsonMapper.ToObject(w.text);

                // Picks one entry at random from each URL array; Unity's integer Random.Range
                // excludes the upper bound, so every index can be chosen. A missing key or
                // malformed text throws and is handled by the catch.
                string strUrlLog = (string)listCdnUrl["apk_url"][UnityEngine.Random.Range(0, listCdnUrl["apk_url"].Count)];
                string strUrlPreLog = (string)listCdnUrl["pre_apk_url"][UnityEngine.Random.Range(0, listCdnUrl["pre_apk_url"].Count)];

                PelviLioResourcePath.SetCdnPath((string)listCdnUrl["cdn_domain"], (string)listCdnUrl["pre_cdn_domain"]);
                PelviLioResourcePath.SetLoadAppUrl(strUrlLog, strUrlPreLog);
            }
            catch
            {
                UpdateParmsData.isUpdate = false;

                Debug.LogError("back cdn parms error:" + w.text);

                w.Dispose();

                yield break;
            }
            w.Dispose();
        }

        private void OnBackCompareVersion(int intResult)
        {
            m_intCompareVesResult = intResult;
        }
    }
}
