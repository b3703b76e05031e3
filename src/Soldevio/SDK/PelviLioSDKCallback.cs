/*
 * MonoBehaviour that receives SDK results and forwards each one to the Lua function of the same
 * name in the table PelviLioLuaLoadManager returns for "SDKCallback". Every public handler follows
 * one pattern: ShowMsg, then Call2Lua with the handler's own name and its string argument. The
 * method names are the lookup keys, so renaming a handler unlinks it from its Lua function. The
 * no-SDK and PC interfaces call these handlers directly to deliver their canned results. Update
 * also turns an Escape key press into an "exit" SDK call.
 */
using UnityEngine;
using LitJson;
using Soldevio.Core;

namespace Soldevio.SDK
{
    public class PelviLioSDKCallback : MonoBehaviour {

        private static PelviLioSDKCallback _instance = null;
        /// <summary>
        /// On first use, finds or creates the "SoltedorSDK" GameObject, reuses or adds this
        /// component on it, and marks it DontDestroyOnLoad so the same instance survives scene
        /// loads.
        /// </summary>
        public static PelviLioSDKCallback Instance
        {
            get
            {
                if (null == _instance)
                {
                    // If an object with that name already exists it is reused, so repeated first
                    // calls don't create duplicates.
                    GameObject go = GameObject.Find("SoltedorSDK") ?? new GameObject("SoltedorSDK");
                    _instance = go.GetComponent<PelviLioSDKCallback>();
                    if (null == _instance)
                    {
                        _instance = go.AddComponent<PelviLioSDKCallback>();
                    }
                    DontDestroyOnLoad(go);
                }
                return PelviLioSDKCallback._instance;
            }
        }
        public void LoginSus(string args = null)
        {
            ShowMsg("LoginSus" + args);

            Call2Lua("LoginSus", args);
        }

        public void LoginFail(string args = null)
        {
            ShowMsg("LoginFail" + args);

            Call2Lua("LoginFail", args);
        }

        public void InitSus(string args = null)
        {
            ShowMsg("InitSus" + args);

            Call2Lua("InitSus", args);
        }

        public void InitFail(string args = null)
        {
            ShowMsg("InitFail" + args);

            Call2Lua("InitFail", args);
        }

        public void LogOut(string args = null)
        {
            ShowMsg("LogOut" + args);
            Call2Lua("LogOut", args);
        }

        public void LogOutFail(string args = null)
        {
            ShowMsg("LogOutFail" + args);

            Call2Lua("LogOutFail", args);
        }

        public void PayBack(string args = null)
        {
            ShowMsg("PayBack" + args);

            Call2Lua("PayBack", args);
        }

        public void ShowExitUI(string args = null)
        {
            ShowMsg("ShowExitUI" + args);

            Call2Lua("ShowExitUI", args);
        }

        public void FacebookShareBack(string args = null)
        {
            ShowMsg("FacebookShareBack" + args);

            Call2Lua("FacebookShareBack", args);
        }

        public void FacebookFInGameBack(string args = null)
        {
            ShowMsg("FacebookFInGameBack" + args);

            Call2Lua("FacebookFInGameBack", args);
        }

        public void FacebookInviteBack(string args = null)
        {
            ShowMsg("FacebookInviteBack" + args);

            Call2Lua("FacebookInviteBack", args);
        }

        public void FacebookCanInvateBack(string args = null)
        {
            ShowMsg("FacebookCanInvateBack" + args);

            Call2Lua("FacebookCanInvateBack", args);
        }

        public void LazyCallBack(string args = null)
        {
            ShowMsg("LazyCallBack" + args);
            Call2Lua("LazyCallBack", args);
        }

        void ShowMsg(string param)
        {
        }

        /// <summary>
        /// Polled every frame. On Android the back key also reports as Escape, so it becomes the
        /// SDK "exit" call, which the no-SDK and PC interfaces answer with ShowExitUI.
        /// </summary>
        void Update()
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                PelviLioSDKInterface.Instance.SDKCall("exit", null);
            }
        }

        /// <summary>
        /// Returns without calling anything when the load manager, the SDKCallback table or the
        /// named function is missing, so a result that arrives before Lua is loaded is dropped. A
        /// null argument is replaced by an empty string, and the function reference is disposed
        /// after the call.
        /// </summary>
        void Call2Lua(string name, string parms)
        {
            PelviLioLuaLoadManager instance = PelviLioLuaLoadManager.Instance;
            if (null != instance )
            {
                LuaInterface.LuaTable tab = PelviLioLuaLoadManager.Instance.GetTable("SDKCallback");
                if (null == tab)
                {
                    return;
                }
                LuaInterface.LuaFunction func = tab.GetLuaFunction(name);
                if (null == func)
                {
                    return;
                }
                func.Call<string>(parms ?? string.Empty);
                func.Dispose();
            }
        }

        /// <summary>
        /// Same lookup as Call2Lua, but public, and it passes any object, null included, without
        /// substitution.
        /// </summary>
        public void SDK_Call2LuaB(string name, object obj)
        {
            PelviLioLuaLoadManager instance = PelviLioLuaLoadManager.Instance;
            if (null != instance)
            {
                LuaInterface.LuaTable tab = PelviLioLuaLoadManager.Instance.GetTable("SDKCallback");
                if (null == tab)
                {
                    return;
                }
                LuaInterface.LuaFunction func = tab.GetLuaFunction(name);
                if (null == func)
                {
                    return;
                }
                func.Call<object>(obj);
                func.Dispose();
            }
        }
    }
}
