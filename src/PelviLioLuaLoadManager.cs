using UnityEngine;

using LuaInterface;
using Soldevio.Resource;


using Debug = LuaInterface.Debugger; namespace Soldevio.Core
{
    public class PelviLioLuaLoadManager : MonoBehaviour
    {
        private static PelviLioLuaLoadManager oOppm_intStance = null;
        private LuaState oOppm_luaState = null;
        private LuaState oOppm_luaState2 = null;
        private PelviLioLuaFileLoader oOppm_loader = null;
        private PelviLioLuaFileLoader oOppm_loader2 = null;
        private LuaLooper oOppm_loop = null;
        private LuaLooper oOppm_loop2 = null;
        private float oOppm_fltLastTime = 0;
        private float oOppm_fltLastTime2 = 0;

        public static PelviLioLuaLoadManager Instance
        {
            get
            {
                return oOppm_intStance;
            }
        }

        public static void New()
        {
            PelviLioSingleton<PelviLioShaderManager>.Instance.Init(() =>
            {
                GameObject oObj = GameObject.Find("LuaManager");
                oObj.AddComponent<PelviLioLiveAndDontDestroy>();
                oOppm_intStance = oObj.AddComponent<PelviLioLuaLoadManager>();
            }, true);
        }

        public static void Destroy()
        {
            if (null != oOppm_intStance)
            {
                oOppm_intStance.FFeeCallFunction("MainOnApplicationQuit", true);
                oOppm_intStance.Close();
                Destroy(oOppm_intStance);
                oOppm_intStance = null;
            }
        }

        public static void EffeeCheckUpdate()
        {
        }
        /// <summary>
        ///  init lua
        /// </summary>
        public void InitStart()
        {
            oOppm_luaState.Start();
            DelegateFactory.Init();
            FFeeStartMain();
            FFeeStartLooper();
        }
        /// <summary>
        /// execute file
        /// </summary>
        /// <param name="filename"></param>
        public void FFeeDoFile(string filename)
        {
            oOppm_luaState.DoFile(filename);
        }

        /// <summary>
        /// call function
        /// </summary>
        /// <param name="funcName"></param>
        public void FFeeCallFunction(string funcName, bool test = true)
        {
            LuaFunction func = oOppm_luaState.GetFunction(funcName);
            if (func != null)
            {
                func.Call();
                func.Dispose();
                func = null;
            }
        }
        /// <summary>
        /// call function with params
        /// </summary>
        /// <param name="funcName"></param>
        /// <param name="parms"></param>
        public void FFeeCallFunction(string funcName, object parms)
        {
            LuaFunction func = oOppm_luaState.GetFunction(funcName);
            if (func != null)
            {
                func.Call(parms);
                func.Dispose();
                func = null;
            }
        }
        /// <summary>
        /// with return value
        /// </summary>
        /// <param name="funcName"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public object[] FFeeLazyCall(string funcName, params object[] args)
        {
            object[] results = new object[0];
            LuaFunction func = oOppm_luaState.GetFunction(funcName);
            if (func != null)
            {
                results = func.LazyCall(args);
                func.Dispose();
                func = null;
            }
            return results;
        }

        public LuaFunction FFeeGetFunction(string funcName)
        {
            return oOppm_luaState.GetFunction(funcName);
        }

        public LuaTable FFeeGetTable(string strName)
        {
            return oOppm_luaState.GetTable(strName);
        }

        /// <summary>
        /// garbage collection
        /// </summary>
        public void FFeeLuaGC()
        {
            oOppm_luaState.LuaGC(LuaGCOptions.LUA_GCCOLLECT);
        }

        public void Close()
        {
            FFeeCallFunction("MainOnDetroy");
            
            if (oOppm_loader != null)
            {
                oOppm_loader.Dispose();
                oOppm_loader = null;
            }


            if (null != oOppm_loop)
            {
                oOppm_loop.Destroy();
                Destroy(oOppm_loop);
                oOppm_loop = null;
            }

            if (null != oOppm_luaState)
            {
                oOppm_luaState.LuaGC(LuaGCOptions.LUA_GCCOLLECT);
                oOppm_luaState.Dispose();
                oOppm_luaState = null;
            }
        }

        /// <summary>
        /// start looper
        /// </summary>
        private void FFeeStartLooper()
        {
            oOppm_loop = gameObject.AddComponent<LuaLooper>();
            oOppm_loop.luaState = oOppm_luaState;
        }

        /// <summary>
        /// open cjson
        /// </summary>
        protected void FFeeOpenCJson()
        {
            oOppm_luaState.LuaGetField(LuaIndexes.LUA_REGISTRYINDEX, "_LOADED");
            oOppm_luaState.OpenLibs(LuaDLL.luaopen_cjson);
            oOppm_luaState.LuaSetField(-2, "cjson");

            oOppm_luaState.OpenLibs(LuaDLL.luaopen_cjson_safe);
            oOppm_luaState.LuaSetField(-2, "cjson.safe");
        }

        /// <summary>
        /// run Main.lua
        /// </summary>
        private void FFeeStartMain()
        {
            oOppm_luaState.DoFile("Main.lua");
        }

        /// <summary>
        /// load native lib
        /// </summary>
        private void FFeeOpenLibs()
        {
            oOppm_luaState.OpenLibs(LuaDLL.luaopen_bit);
            oOppm_luaState.OpenLibs(LuaDLL.luaopen_socket_core);
            FFeeOpenCJson();
        }

        void Awake()
        {
            oOppm_loader = new PelviLioLuaFileLoader();
            oOppm_luaState = new LuaState();
            FFeeOpenLibs();
            oOppm_luaState.LuaSetTop(0);

            LuaBinder.Bind(oOppm_luaState);
            LuaCoroutine.Register(oOppm_luaState, this);
        }

        // Use this for initialization
        void Start()
        {
            oOppm_fltLastTime = Time.realtimeSinceStartup;
            InitStart();

            FFeeCallFunction("MainStart", PelviLioResourcePath.strRequestListInfo);
        }

        // listen pauseStatus
        void OnApplicationPause(bool pauseStatus)
        {
            LuaFunction func = oOppm_luaState.GetFunction("MainOnApplicationPause");
            if (null != func)
            {
                func.Call(pauseStatus, Time.realtimeSinceStartup - oOppm_fltLastTime);
                func.Dispose();
            }
            oOppm_fltLastTime = Time.realtimeSinceStartup;
        }

        void FixedUpdate()
        {
            if (PelviLioSingleton<PelviLioLuaToCsInterface>.Instance.isBackToLogin)
            {
                PelviLioSingleton<PelviLioLuaToCsInterface>.Instance.OnBackToLogin();
            }
        }
    }
}
