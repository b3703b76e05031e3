/*
 * Runs the default update flow, which does no network work. OnLoad sets the shared state to
 * Connecting and initializes the progress view. Once the view calls back, OnLoad runs
 * OnStartUpdate as a coroutine, which waits for the end of the frame, sets the state to End and
 * invokes the finish callback. Check requests complete at once, and module-download requests
 * report 1 without downloading. Subclasses override the protected virtual hooks to add real work.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Soldevio.Core;
using LitJson;

namespace Soldevio.Resource
{
    public class PelviLioPhoneUpdateManager : PelviLioUpdateManager
    {
        protected override void OnLoad(UpdateFinishCallback callback)
        {
            m_updateStateMVo.m_updateState = UpdateState.Connecting;

            UpdateProcessView.Init(m_updateStateMVo, () =>
            {
                StartCoroutine(OnStartUpdate(()=> 
                {
                    if (null != callback)
                    {
                        callback();
                    }
                }));
            });
        }

        public override void CheckUpdate(int intLv, Action onCall)
        {
            OnCheckUpdate(intLv, onCall);
        }

        public override void DownModuleRes(List<UpdateFileInfo> listRes, Action<int> onDownEnd)
        {
            OnDownModuleRes(listRes, onDownEnd);
        }

        protected virtual IEnumerator OnStartUpdate(UpdateFinishCallback callback)
        {
            yield return new WaitForEndOfFrame();

            m_updateStateMVo.m_updateState = UpdateState.End;
            callback();
        }

        protected virtual void OnCheckUpdate(int intLv, Action onCall)
        {
            onCall();
        }

        protected virtual void OnDownModuleRes(List<UpdateFileInfo> listRes, Action<int> onDownEnd)
        {
            onDownEnd(1);
        }
    }
}
