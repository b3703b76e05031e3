/*
 * Drives the update screen. UpdateProcessView polls a shared UpdateStateMVo and redraws a label
 * and progress bar from its m_updateState. It also shows a two-button alert for the app download
 * and the no-free-space case. The update logic writes the state object, and this view also writes
 * it when the APK download starts and finishes. Init creates the view from a UI prefab, or reuses
 * the live one. The view destroys itself about a second after reaching End, which tears down the
 * APK downloader and frees unused assets.
 */
using UnityEngine;
using Soldevio.Core;
using Soldevio.Resource;
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net;

namespace Soldevio.Resource
{
    public class PelviLioUpdateProcessAlert
    {
        GameObject m_go;
        UIButton m_btnLeft;
        UIButton m_btnRight;
        UILabel m_txtTips;
        Vector3 m_vecLeft;
        Vector3 m_vecRight;
        /// <summary>
        /// Caches the label and buttons, hides the alert, wires the two callbacks and records the
        /// buttons' original positions. SetState needs those positions to move the buttons back
        /// after NoFreeSpace has centred the right one.
        /// </summary>
        public void Load(GameObject obj, EventDelegate.Callback onLeft, EventDelegate.Callback onRight)
        {
            m_go = obj;
            obj.SetActive(false);
            m_txtTips = NxUICommonTools.GetChild<UILabel>(obj, "Txt");
            m_btnLeft = NxUICommonTools.GetChild<UIButton>(obj, "BtnLeft");
            m_btnRight = NxUICommonTools.GetChild<UIButton>(obj, "BtnRight");
            NxUICommonTools.SetEventDel(m_btnLeft.onClick, onLeft);
            NxUICommonTools.SetEventDel(m_btnRight.onClick, onRight);

            m_vecLeft = m_btnLeft.transform.localPosition;
            m_vecRight = m_btnRight.transform.localPosition;
        }

        public void Open()
        {
            if(!m_go.activeSelf)
            {
                m_go.SetActive(true);
            }
        }

        public void Close()
        {
            m_go.SetActive(false);
        }

        /// <summary>
        /// Only StartDownApp and NoFreeSpace change the layout. Other states leave the alert as it
        /// is.
        /// </summary>
        public void SetState(UpdateState state)
        {
            if (state == UpdateState.StartDownApp)
            {
                m_btnLeft.gameObject.SetActive(true);
                m_btnRight.gameObject.SetActive(true);
                m_btnLeft.transform.localPosition = m_vecLeft;
                m_btnRight.transform.localPosition = m_vecRight;
                m_txtTips.text = AppDefConfig.Instance.strTipsApp;
            }
            else if (state == UpdateState.NoFreeSpace)
            {
                m_btnLeft.gameObject.SetActive(false);
                m_btnRight.gameObject.SetActive(true);
                // Centres the single remaining button horizontally and keeps its original height.
                m_btnRight.transform.localPosition = new Vector3(0, m_vecRight.y, 0);
                m_txtTips.text = AppDefConfig.Instance.strTipsNoFreeSpace;
            }
        }
    }

    //点播升级组件
    public class UpdateProcessView : MonoBehaviour
    {
        static UpdateProcessView m_instance;

        UILabel m_updateTipsLabel;
        UISprite m_spProcess;
        UpdateStateMVo m_updateStateMvo;
        float m_fltRate = 1024 * 1024;
        //控制更新速度标志位
        int m_stepUpdate = 0;
        float m_fltEndTime = 0;
        float m_fltAppRate = 1024 * 1024;

        PelviLioUpdateProcessAlert m_alertWidget;


        bool m_hasUnload = false;

        /// <summary>
        /// Without a live view, the prefab is fetched through the UI manager and the background
        /// texture is loaded before the view is shown and call runs. An existing view just gets the
        /// new state object and runs call at once.
        /// </summary>
        public static void Init(UpdateStateMVo mvo, Action call)
        {
            if(null == m_instance)
            {
                Soldevio.Core.PelviLioSingleton<Soldevio.Core.PelviLioUIModelManager>.Instance.GetUIGameObject("UIPb/Update/UIUpdateView", (GameObject obj, object parms) =>
                    {
                        UpdateProcessView view = obj.AddComponent<UpdateProcessView>();
                        view.updateStateMvo = mvo;

						UITexture bg = NxUICommonTools.GetChild<UITexture>(obj, "Bg");
						PelviLioSingleton<PelviLioIconModelPool>.Instance.GetIconTexture2D(PelviLioResourcePath.GetStreamWwwPathB("icon_loading.jpg"), bg, (t)=>
						                                                             {
																						 obj.SetActive(true);
																						 call();
						});
                        
                    }, null, true);
            }
            else
            {
                m_instance.updateStateMvo = mvo;
                m_instance.gameObject.SetActive(true);
                call();
            }
        }

        public static void Destroy()
        {
            if(null != m_instance)
            {
                NGUITools.Destroy(m_instance.gameObject);
            }
        }

        public UpdateStateMVo updateStateMvo
        {
            set
            {
                m_updateStateMvo = value;
            }
        }

        public void Awake()
        {
            // The live instance is registered here and cleared in OnDestroy.
            m_instance = this;
            m_updateTipsLabel = NxUICommonTools.GetChild<UILabel>(gameObject, "BarLabel");
            m_spProcess = NxUICommonTools.GetChild<UISprite>(gameObject, "Bar");
            m_spProcess.fillAmount = 0;
            m_spProcess.gameObject.SetActive(false);
            m_alertWidget = new PelviLioUpdateProcessAlert();
            m_alertWidget.Load(NxUICommonTools.GetChild(gameObject, "ObjAlert"), OnClickDown, OnClickQuit);
        }

        public void OnEnable()
        {
            // Re-enabling resets the one-time unload and the End delay.
            m_hasUnload = false;
            m_fltEndTime = 0;
        }

        public void Update()
        {
            // Runs once per enable, on the first frame. It releases the UI manager's copy of the
            // prefab after the view has been built from it.
            if(!m_hasUnload)
            {
                m_hasUnload = true;
                Soldevio.Core.PelviLioSingleton<Soldevio.Core.PelviLioUIModelManager>.Instance.UnLoad("UIPb/Update/UIUpdateView", false);
            }
           
            if (null != m_updateTipsLabel)
            {
                // The label and bar are refreshed only on odd frames.
                m_stepUpdate++;
                if (m_stepUpdate % 2 == 0)
                {
                    return;
                }
                if (m_updateStateMvo.m_updateState == UpdateState.Connecting)
                {

                    m_updateTipsLabel.text = AppDefConfig.Instance.strTipsLink;
                }
                else if (m_updateStateMvo.m_updateState == UpdateState.Uncompress)
                {
                    // Integer percentage, so m_totalUncompressSize must be non-zero. For example,
                    // 30 of 120 gives 3000 / 120 = 25.
                    m_updateTipsLabel.text = string.Format(string.Format(AppDefConfig.Instance.strTipsUnpress, m_updateStateMvo.m_currentUncompressSize * 100 / m_updateStateMvo.m_totalUncompressSize));
                    if(m_spProcess.gameObject.activeSelf)
                    {
                        m_spProcess.gameObject.SetActive(false);
                    }
                }
                else if (m_updateStateMvo.m_updateState == UpdateState.CheckUpdate)
                {
                    m_updateTipsLabel.text = AppDefConfig.Instance.strTipsCheckUpdate;
                }
                else if (m_updateStateMvo.m_updateState == UpdateState.StartDownApp)
                {
                    m_updateTipsLabel.text = AppDefConfig.Instance.strTipsPrepareApp;
                    m_alertWidget.SetState(m_updateStateMvo.m_updateState);
                    m_alertWidget.Open();
                }
                else if (m_updateStateMvo.m_updateState == UpdateState.DownAppUpdating)
                {
                    // Once the download finishes, the downloader is told and the state moves to
                    // DownAppEnd. The frame returns without redrawing.
                    if (NhDownApk.Instance.IsDone)
                    {
                        NhDownApk.Instance.OnDownloadEnd();
                        m_updateStateMvo.m_updateState = UpdateState.DownAppEnd;
                        return;
                    }
                    if(!m_spProcess.gameObject.activeSelf)
                    {
                        m_spProcess.gameObject.SetActive(true);
                    }
                    // Bytes divided by 1024*1024 and shown with two decimals. For example, 5242880
                    // bytes shows as "5.00".
                    m_updateTipsLabel.text = string.Format(AppDefConfig.Instance.strTipsDownApp, (NhDownApk.Instance.GetCurFileSize() / m_fltAppRate).ToString("f2"), (NhDownApk.Instance.GetTotalFileSize() / m_fltAppRate).ToString("f2"));
                    m_spProcess.fillAmount = NhDownApk.Instance.GetProgress();
                }else if(m_updateStateMvo.m_updateState == UpdateState.DownAppEnd)
                {
                    m_updateTipsLabel.text = AppDefConfig.Instance.strTipsDownAppEnd;
                    m_spProcess.fillAmount = 1;
                }
                    else if (m_updateStateMvo.m_updateState == UpdateState.Updating)
                    {
                    if (!m_spProcess.gameObject.activeSelf)
                    {
                        m_spProcess.gameObject.SetActive(true);
                    }
                    m_updateTipsLabel.text = string.Format(AppDefConfig.Instance.strTipsDownRes, m_updateStateMvo.m_currentUpdateCount, m_updateStateMvo.m_totalUpdateCount);

                    // No bytes to fetch shows a full bar.
                    if (m_updateStateMvo.m_totalUpdateSize == 0)
                    {
                        m_spProcess.fillAmount = 1;
                    }
                    else
                    {
                        // The long division truncates to a whole percent before scaling to 0–1, so
                        // the bar moves in 1% steps. For example, 512 of 2048 gives 51200 / 2048 =
                        // 25, which becomes 0.25.
                        m_spProcess.fillAmount = m_updateStateMvo.m_currentUpdateSize * 100 / m_updateStateMvo.m_totalUpdateSize / 100f;
                    }
                }
                else if (m_updateStateMvo.m_updateState == UpdateState.End)
                {
                    m_spProcess.fillAmount = 1;
                    m_updateTipsLabel.text = AppDefConfig.Instance.strTipsDownResEnd;
                    //延迟删除
                    m_fltEndTime += Time.smoothDeltaTime;
                    if (m_fltEndTime >= 1.0f)
                    {
                        m_fltEndTime = 0;
                        NGUITools.Destroy(gameObject);
                    }
                }else if(m_updateStateMvo.m_updateState == UpdateState.NoFreeSpace)
                {
                    m_alertWidget.SetState(m_updateStateMvo.m_updateState);
                    m_alertWidget.Open();
                } 
            }
        }

        //UI销毁时
        public void OnDestroy()
        {
            m_instance = null;
            // Any APK download in progress is stopped with the view. Unused assets are then
            // released and a garbage collection is forced.
            NhDownApk.Instance.DestroyDown();
            Resources.UnloadUnusedAssets();
            System.GC.Collect();
        }

        /// <summary>
        /// In DownApp mode this switches the state to DownAppUpdating, builds a local file name and
        /// starts the download. In any other mode it opens the app URL.
        /// </summary>
        void OnClickDown()
        {
            if(AppDefConfig.updateAppType == AppDefConfig.UpdateAppType.DownApp)
            {
                m_updateStateMvo.m_updateState = UpdateState.DownAppUpdating;
                string url = PelviLioResourcePath.GetLoadAppUrl();
                int indexTag = url.LastIndexOf("/");
                // Takes the last URL segment, cuts it at its last ".apk" and appends the app
                // version. For example, ".../game.apk" with version "1.0.1" becomes
                // "game1.0.1.apk". The URL must contain ".apk".
                string fileName = url.Substring(indexTag + 1, url.Length - indexTag - 1);
                fileName = fileName.Substring(0, fileName.LastIndexOf(".apk"));
                fileName = fileName + UpdateParmsData.strAppVersion + ".apk";
                // This callback is set process-wide and accepts a certificate only when there are
                // no SSL policy errors.
                ServicePointManager.ServerCertificateValidationCallback = (object p1, X509Certificate p2, X509Chain p3, SslPolicyErrors p4) =>
                {
                    return p4 == SslPolicyErrors.None;
                };

                NhDownApk.Instance.Begin(url, fileName);
                m_alertWidget.Close();
            }
            else
            {
                Application.OpenURL(PelviLioResourcePath.GetLoadAppUrl());
            }
        }

        void OnClickQuit()
        {
            Application.Quit();
        }
    }
}
