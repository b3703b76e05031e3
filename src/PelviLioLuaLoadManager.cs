/*
 * Owns the Lua state behind the game's scripts and forwards Unity lifecycle events to global Lua
 * functions. New hands the shader manager's Init a callback that finds the LuaManager object and
 * adds this component to it. Awake builds the file loader and the state, opens the native
 * libraries and binds the C# types. Start then runs Main.lua, adds a LuaLooper and calls
 * MainStart. Lua functions are looked up by global name and are skipped without error when
 * missing. Destroy runs the quit hook and then Close, which runs the destroy hook before disposing
 * the loader, the looper and the state.
 */
using UnityEngine;

using LuaInterface;
using Soldevio.Resource;


using Debug = LuaInterface.Debugger; namespace Soldevio.Core
{
    public class PelviLioLuaLoadManager : MonoBehaviour
    {
        /// <summary>
        /// Set only by New's callback and cleared by Destroy, so it is null until that callback has
        /// run and again after teardown.
        /// </summary>
        private static PelviLioLuaLoadManager m_intStance = null;
        private LuaState m_luaState = null;
        private LuaState m_luaState2 = null;
        private PelviLioLuaFileLoader m_loader = null;
        private PelviLioLuaFileLoader m_loader2 = null;
        private LuaLooper m_loop = null;
        private LuaLooper m_loop2 = null;
        /// <summary>
        /// Realtime of the last start or pause change, used to report elapsed seconds to
        /// MainOnApplicationPause.
        /// </summary>
        private float m_fltLastTime = 0;
        private float m_fltLastTime2 = 0;

        public static PelviLioLuaLoadManager Instance
        {
            get
            {
                return m_intStance;
            }
        }

        public static void New()
        {
            PelviLioSingleton<PelviLioShaderManager>.Instance.Init(() =>
            {
                // GameObject.Find only returns an active object with exactly this name, so such an
                // object must already be in the scene.
                GameObject oObj = GameObject.Find("LuaManager");
                oObj.AddComponent<PelviLioLiveAndDontDestroy>();
                m_intStance = oObj.AddComponent<PelviLioLuaLoadManager>();
            }, true);
        }

        public static void Destroy()
        {
            if (null != m_intStance)
            {
                // The quit hook runs while the state is still open. Close then runs MainOnDetroy
                // before disposing anything.
                m_intStance.CallFunction("MainOnApplicationQuit", true);
                m_intStance.Close();
                // With one argument this resolves to UnityEngine.Object.Destroy and removes the
                // component, not to this parameterless static method.
                Destroy(m_intStance);
                m_intStance = null;
            }
        }

        public static void CheckUpdate()
        {
        }
        /// <summary>
        ///  init lua
        /// </summary>
        public void InitStart()
        {
            // The order matters: Main.lua must define its globals before the looper is added and
            // starts driving per-frame Lua updates.
            m_luaState.Start();
            DelegateFactory.Init();
            StartMain();
            StartLooper();
        }
        /// <summary>
        /// execute file
        /// </summary>
        /// <param name="filename"></param>
        public void DoFile(string filename)
        {
            m_luaState.DoFile(filename);
        }

        /// <summary>
        /// call function
        /// </summary>
        /// <param name="funcName"></param>
        public void CallFunction(string funcName, bool test = true)
        {
            // GetFunction returns null for an undefined global, so a missing hook is ignored.
            LuaFunction func = m_luaState.GetFunction(funcName);
            if (func != null)
            {
                func.Call();
                // The wrapper is disposed right after each call. The public GetFunction below
                // hands the wrapper to the caller, who then owns its disposal.
                func.Dispose();
                func = null;
            }
        }
        /// <summary>
        /// call function with params
        /// </summary>
        /// <param name="funcName"></param>
        /// <param name="parms"></param>
        public void CallFunction(string funcName, object parms)
        {
            LuaFunction func = m_luaState.GetFunction(funcName);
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
        public object[] LazyCall(string funcName, params object[] args)
        {
            // When the function is missing, the result is an empty array, not null.
            object[] results = new object[0];
            LuaFunction func = m_luaState.GetFunction(funcName);
            if (func != null)
            {
                results = func.LazyCall(args);
                func.Dispose();
                func = null;
            }
            return results;
        }

        public LuaFunction GetFunction(string funcName)
        {
            return m_luaState.GetFunction(funcName);
        }

        public LuaTable GetTable(string strName)
        {
            return m_luaState.GetTable(strName);
        }

        /// <summary>
        /// garbage collection
        /// </summary>
        public void LuaGC()
        {
            m_luaState.LuaGC(LuaGCOptions.LUA_GCCOLLECT);
        }

        public void Close()
        {
            // Runs first, while the loader, looper and state still exist, so the Lua side can
            // still clean up.
            CallFunction("MainOnDetroy");
            
            if (m_loader != null)
            {
                m_loader.Dispose();
                m_loader = null;
            }


            if (null != m_loop)
            {
                m_loop.Destroy();
                Destroy(m_loop);
                m_loop = null;
            }

            if (null != m_luaState)
            {
                // A full collection runs before Dispose so Lua-side objects are collected while
                // the state is still valid.
                m_luaState.LuaGC(LuaGCOptions.LUA_GCCOLLECT);
                m_luaState.Dispose();
                m_luaState = null;
            }
        }

        /// <summary>
        /// start looper
        /// </summary>
        private void StartLooper()
        {
            m_loop = gameObject.AddComponent<LuaLooper>();
            m_loop.luaState = m_luaState;
        }

        /// <summary>
        /// open cjson
        /// </summary>
        protected void OpenCJson()
        {
            // Pushes the registry's _LOADED table. Each OpenLibs pushes a module table, and
            // LuaSetField(-2, name) stores it there and pops it, so require("cjson") and
            // require("cjson.safe") find the modules.
            m_luaState.LuaGetField(LuaIndexes.LUA_REGISTRYINDEX, "_LOADED");
            m_luaState.OpenLibs(LuaDLL.luaopen_cjson);
            m_luaState.LuaSetField(-2, "cjson");

            m_luaState.OpenLibs(LuaDLL.luaopen_cjson_safe);
            m_luaState.LuaSetField(-2, "cjson.safe");
        }

        /// <summary>
        /// run Main.lua
        /// </summary>
        private void StartMain()
        {
            m_luaState.DoFile("Main.lua");
        }

        /// <summary>
        /// load native lib
        /// </summary>
        private void OpenLibs()
        {
            m_luaState.OpenLibs(LuaDLL.luaopen_bit);
            m_luaState.OpenLibs(LuaDLL.luaopen_socket_core);
            OpenCJson();
        }

        void Awake()
        {
            m_loader = new PelviLioLuaFileLoader();
            m_luaState = new LuaState();
            OpenLibs();
            // Empties the stack, including the _LOADED table that OpenCJson left pushed.
            m_luaState.LuaSetTop(0);

            LuaBinder.Bind(m_luaState);
            LuaCoroutine.Register(m_luaState, this);
        }

        // Use this for initialization
        void Start()
        {
            m_fltLastTime = Time.realtimeSinceStartup;
            InitStart();

            CallFunction("MainStart", PelviLioResourcePath.strRequestListInfo);
        }

        // listen pauseStatus
        void OnApplicationPause(bool pauseStatus)
        {
            LuaFunction func = m_luaState.GetFunction("MainOnApplicationPause");
            if (null != func)
            {
                // The second argument is the seconds since the previous pause change or since
                // Start. For example, pausing at 100 s and resuming at 130 s reports 30.
                func.Call(pauseStatus, Time.realtimeSinceStartup - m_fltLastTime);
                func.Dispose();
            }
            m_fltLastTime = Time.realtimeSinceStartup;
        }

        void FixedUpdate()
        {
            // Polled on every fixed step, so the return to login is handled on the main thread.
            if (PelviLioSingleton<PelviLioLuaToCsInterface>.Instance.isBackToLogin)
            {
                PelviLioSingleton<PelviLioLuaToCsInterface>.Instance.OnBackToLogin();
            }
        }
    }
}
