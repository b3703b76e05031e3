/*
 * Singleton that Lua calls to return to login and to control background downloads. BackToLogin
 * only raises isBackToLogin. OnBackToLogin is a separate call that clears the flag and tears the
 * session down: it stops silent downloads, removes the "Lua" proxy, destroys the model pools,
 * clears audio and forces an asset unload. It then restarts the update coroutine, whose completion
 * registers a new Lua proxy.
 */
using UnityEngine;
using Soldevio.Resource;
using LuaInterface;

namespace Soldevio.Core
{
    public class PelviLioLuaToCsInterface : PelviLioSingleton<PelviLioLuaToCsInterface>
    {
        public bool isBackToLogin = false;

        bool m_test = true;
        public PelviLioLuaToCsInterface()
        {
        }

        /// <summary>
        /// 返回到登录界面
        /// </summary>
        public void BackToLogin()
        {
            m_test = false;
            isBackToLogin = true;
        }

        public void OnBackToLogin()
        {
            isBackToLogin = false;
            StopSilentDown();
            var appFacade = PelviLioSingleton<NhAppFacde>.Instance;
            // From here until OnUpdateFinish runs, no proxy is registered under "Lua".
            appFacade.RemoveProxy("Lua");

            PelviLioSingleton<PelviLioUIModelManager>.Instance.DestroyAll(-1);
            PelviLioSingleton<PelviLioIconModelPool>.Instance.DestroyAll(-1);
            PelviLioSingleton<PelviLioGameModelPool>.Instance.DestroyAll(-1);
            PelviLioSoundManager.Instance.ClearSoundAndMusic(-1); 
            PelviLioResourceManager.isForceUnLoad = true;
            PelviLioResourceManager.Instance.UnloadUnusedAssets();
            // Runs the update coroutine on the update manager's MonoBehaviour, with OnUpdateFinish
            // as its completion callback.
            PelviLioUpdateManager.Instance.StartCoroutine(PelviLioUpdateManager.Instance.Load(OnUpdateFinish));
        }

        public void StartSilentDown(bool isAlwayGetDownList = true)
        {
            SilentDownManager.Instance.StartSilentDown(isAlwayGetDownList);
        }

        public void StopSilentDown()
        {
            SilentDownManager.Instance.StopSilentDown();
        }

        public void LoadFile(string[] files)
        {
            SilentDownManager.Instance.DownFile(files);
        }

        private void OnUpdateFinish()
        {
            Debug.Log("OnUpdateFinish");
            //开启游戏进程
            var appFacade = PelviLioSingleton<NhAppFacde>.Instance;
            appFacade.RegisterProxy(new NhLuaProxy());
        }
	}
}
