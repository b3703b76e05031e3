// Stand-in for tolua's LuaFileUtils, LuaLooper, LuaCoroutine, Debugger and attributes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace LuaInterface
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute { public MonoPInvokeCallbackAttribute(Type t) { } }
    public sealed class NoToLuaAttribute : Attribute { }

    public static class Debugger
    {
        public static void Log(string msg) { Debug.Log(msg); }
        public static void Log(string format, params object[] args) { Debug.Log(string.Format(format, args)); }
        public static void LogWarning(string msg) { Debug.LogWarning(msg); }
        public static void LogWarning(string format, params object[] args) { Debug.LogWarning(string.Format(format, args)); }
        public static void LogError(string msg) { Debug.LogError(msg); }
        public static void LogError(string format, params object[] args) { Debug.LogError(string.Format(format, args)); }
        public static void LogException(Exception e) { Debug.LogException(e); }
    }

    // Source of Lua files for DoFile and require; the game's loader subclasses it and overrides ReadFile.
    public class LuaFileUtils
    {
        protected static LuaFileUtils instance;
        public static LuaFileUtils Instance { get { return instance ?? (instance = new LuaFileUtils()); } }
        public bool beZip = false;
        readonly Dictionary<string, AssetBundle> zipMap = new Dictionary<string, AssetBundle>();

        public void AddSearchBundle(string name, AssetBundle bundle) { zipMap[name] = bundle; }

        public virtual byte[] ReadFile(string fileName)
        {
            if (!fileName.EndsWith(".lua")) fileName += ".lua";
            if (beZip)
            {
                foreach (AssetBundle b in zipMap.Values)
                {
                    TextAsset ta = b.LoadAsset<TextAsset>(Path.GetFileNameWithoutExtension(fileName));
                    if (ta != null) return ta.bytes;
                }
            }
            // Outside zip mode the name is only tried as a path as it stands, relative to the
            // working directory when it is not rooted. tolua's LuaFileUtils instead looks the file
            // up through its list of search paths, and this stub has no such list.
            return File.Exists(fileName) ? File.ReadAllBytes(fileName) : null;
        }

        public virtual void Dispose()
        {
            zipMap.Clear();
            if (instance == this) instance = null;
        }
    }

    // Drives Lua's per-frame events: the Lua globals Update(deltaTime, unscaledDeltaTime), LateUpdate(), FixedUpdate(fixedDeltaTime).
    public class LuaLooper : MonoBehaviour
    {
        public LuaState luaState = null;

        void Update() { CallLua("Update", Time.deltaTime, Time.unscaledDeltaTime); }
        void LateUpdate() { CallLua("LateUpdate"); }
        void FixedUpdate() { CallLua("FixedUpdate", Time.fixedDeltaTime); }

        void CallLua(string name, params object[] args)
        {
            if (luaState == null || luaState.L == IntPtr.Zero) return;
            LuaFunction f = luaState.GetFunction(name, false);
            if (f == null) return;
            try { f.LazyCall(args); }
            catch (LuaException e) { Debugger.LogError(e.Message); }
            finally { f.Dispose(); }
        }

        public void Destroy() { luaState = null; }
    }

    // Lua coroutines that wait on Unity: StartCoroutine(f, ...), WaitForSeconds(t), WaitForFixedUpdate(), WaitForEndOfFrame(),
    // Yield(obj) and StopCoroutine(co), resumed from a Unity coroutine on the given behaviour.
    public static class LuaCoroutine
    {
        static MonoBehaviour behaviour;
        static readonly Dictionary<IntPtr, Coroutine> running = new Dictionary<IntPtr, Coroutine>();
        const string Prelude = @"
local create, running, yield, resume, wait, stop = coroutine.create, coroutine.running, coroutine.yield, coroutine.resume, _LuaCoroutineWait, _LuaCoroutineStop
_LuaCoroutineWait, _LuaCoroutineStop = nil, nil
function StartCoroutine(f, ...)
  local co = create(f)
  local ok, e = resume(co, ...)
  if not ok then error(debug.traceback(co, e), 2) end
  return co
end
function WaitForSeconds(t) wait(1, t, running()) return yield() end
function WaitForFixedUpdate() wait(2, nil, running()) return yield() end
function WaitForEndOfFrame() wait(3, nil, running()) return yield() end
function Yield(o) wait(4, o, running()) return yield() end
function StopCoroutine(co) stop(co) end
";

        public static void Register(LuaState state, MonoBehaviour mb)
        {
            behaviour = mb;
            state.BeginModule(null);
            state.RegFunction("_LuaCoroutineWait", Wait);
            state.RegFunction("_LuaCoroutineStop", Stop);
            state.EndModule();
            state.DoString(Prelude, "LuaCoroutine");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Wait(IntPtr L)
        {
            LuaState state = LuaState.Get(L);
            int kind = (int)LuaDLL.luaL_checknumber(L, 1);
            object arg = ToLua.ToObject(L, 2);
            if (LuaDLL.lua_type(L, 3) != (int)LuaTypes.LUA_TTHREAD) throw new LuaException("must be called from a coroutine");
            IntPtr key = LuaDLL.lua_topointer(L, 3);
            LuaDLL.lua_pushvalue(L, 3);
            int co = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            running[key] = behaviour.StartCoroutine(Resume(state, kind, arg, co, key));
            return 0;
        }

        static IEnumerator Resume(LuaState state, int kind, object arg, int co, IntPtr key)
        {
            if (kind == 1) yield return new WaitForSeconds(Convert.ToSingle(arg));
            else if (kind == 2) yield return new WaitForFixedUpdate();
            else if (kind == 3) yield return new WaitForEndOfFrame();
            else yield return arg is LuaBaseRef ? null : arg;
            running.Remove(key);
            IntPtr L = state.L;
            if (L == IntPtr.Zero) yield break;
            int top = LuaDLL.lua_gettop(L);
            state.PushHelper(L, "resume");
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, co);
            LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, co);
            try { state.PCallHelper(L, 1, 0); }
            catch (LuaException e) { Debugger.LogError(e.Message); }
            finally { LuaDLL.lua_settop(L, top); }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Stop(IntPtr L)
        {
            Coroutine c;
            IntPtr key = LuaDLL.lua_topointer(L, 1);
            if (running.TryGetValue(key, out c)) { behaviour.StopCoroutine(c); running.Remove(key); }
            return 0;
        }
    }
}
