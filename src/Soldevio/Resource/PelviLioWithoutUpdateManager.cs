/*
 * Runs the startup path without network work: unpacks bundled resources, loads asset MD5 info,
 * waits one frame, then marks the state End and calls back.
 */
using UnityEngine;
using System.Collections;

namespace Soldevio.Resource
{
    public class PelviLioWithoutUpdateManager : PelviLioPhoneUpdateManager
    {
        protected override IEnumerator OnStartUpdate(UpdateFinishCallback callback)
        {
            yield return StartCoroutine(DeComposeResource());
            
            yield return StartCoroutine(InitAssetMd5Info());

            yield return new WaitForEndOfFrame();

            m_updateStateMVo.m_updateState = UpdateState.End;
            callback();
        }
    }
}
