/*
 * Handles the update step on PC without checking or downloading anything. OnLoad makes sure a
 * GameState object carries the info display and opens the update progress view. Once the view's
 * init callback fires, it starts OnStartUpdate as a coroutine. That coroutine waits a frame, fills
 * the shared state object with matching counts and sizes and the End state, then calls the finish
 * callback at the next end of frame.
 */
using UnityEngine;
using System.Collections;
using System;

namespace Soldevio.Resource
{
    public class PelviLioPcUpdateManager : PelviLioUpdateManager
    {
        public PelviLioPcUpdateManager() : base()
        {

        }

        override protected void OnLoad(UpdateFinishCallback callback)//启动
        {
            // Reuses an existing GameState object or creates one. The info component is added on
            // each OnLoad call.
            GameObject obj = GameObject.Find("GameState");
            if (null == obj)
            {
                obj = new GameObject();
                obj.name = "GameState";
            }
            obj.AddComponent<PelviLioStaticInfoShow>();
            UpdateProcessView.Init(m_updateStateMVo, () =>
            {
                StartCoroutine(OnStartUpdate(callback));
            }
            );
        }

        /// <summary>
        /// 检测更新
        /// </summary>
        /// <param name="callback"></param>
        /// <returns></returns>
        protected virtual IEnumerator OnStartUpdate(UpdateFinishCallback callback)
        {
            yield return new WaitForEndOfFrame();
            // Current and total are equal, 10 of 10, for both counts and sizes, so any ratio of
            // them is 1 before the state is set to End.
            m_updateStateMVo.m_totalUpdateCount = 10;
            m_updateStateMVo.m_currentUpdateCount = 10;
            m_updateStateMVo.m_currentUpdateSize = 10;
            m_updateStateMVo.m_totalUpdateSize = 10;
            m_updateStateMVo.m_updateState = UpdateState.End;

            // The callback runs one end-of-frame after the state becomes End.
            yield return new WaitForEndOfFrame();
            callback();
        }

        public override void CheckUpdate(int intLv, System.Action onCall)
        {
            base.CheckUpdate(intLv, onCall);
        }
    }
}
