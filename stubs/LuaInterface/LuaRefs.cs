// Stand-in for tolua's LuaBaseRef / LuaFunction / LuaTable / LuaDelegate / LuaException: registry references to Lua values.
// Every call into Lua is a protected call; a Lua error comes back as LuaException.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        /// <summary>
        /// This stub keeps only the message and the inner exception, unlike tolua's LuaException,
        /// which also builds its own StackTrace text.
        /// </summary>
        public LuaException(string msg, Exception inner = null) : base(msg, inner) { }
    }

    public abstract class LuaBaseRef : IDisposable
    {
        public string name;
        protected int reference;
        protected LuaState luaState;
        internal IntPtr ptr;
        int count = 1;

        protected LuaBaseRef(int reference, LuaState state) { this.reference = reference; luaState = state; }
        public int GetReference() { return reference; }
        public LuaState GetLuaState() { return luaState; }
        public bool IsAlive { get { return count > 0 && luaState != null && luaState.L != IntPtr.Zero; } }
        internal void AddRef() { count++; }
        internal void PushRef(IntPtr L) { LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, reference); }
        protected IntPtr MainL
        {
            get { if (!IsAlive) throw new LuaException("Lua reference used after its state or itself was disposed"); return luaState.L; }
        }
        public virtual void Dispose()
        {
            if (count <= 0 || --count > 0) return;
            if (luaState != null) luaState.ReleaseRef(this);
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        int oldTop = -1, retPos;
        readonly Stack<int[]> frames = new Stack<int[]>();

        public LuaFunction(int reference, LuaState state) : base(reference, state) { }

        public void BeginPCall()
        {
            IntPtr L = MainL;
            frames.Push(new[] { oldTop, retPos });
            oldTop = LuaDLL.lua_gettop(L);
            luaState.PushHelper(L, "traceback");
            PushRef(L);
        }
        public void PCall()
        {
            IntPtr L = luaState.L;
            int argc = LuaDLL.lua_gettop(L) - oldTop - 2;
            if (LuaDLL.lua_pcall(L, argc, LuaDLL.LUA_MULTRET, oldTop + 1) != 0)
            {
                LuaException e = LuaState.PopError(L);
                EndPCall();
                throw e;
            }
            retPos = oldTop + 1;
        }
        public void EndPCall()
        {
            LuaDLL.lua_settop(luaState.L, oldTop);
            int[] f = frames.Pop();
            oldTop = f[0]; retPos = f[1];
        }

        public void Push(object o) { ToLua.Push(luaState.L, o); }
        public void Push(double d) { LuaDLL.lua_pushnumber(luaState.L, d); }
        public void PushObject(object o) { ToLua.PushObject(luaState.L, o); }
        public void PushSealed<T>(T o) { ToLua.Push(luaState.L, (object)o); }
        public void PushGeneric<T>(T o) { StackTraits<T>.Push(luaState.L, o); }
        public void PushArgs(object[] args) { if (args != null) foreach (object o in args) Push(o); }

        public double CheckNumber() { return LuaDLL.luaL_checknumber(luaState.L, ++retPos); }
        public bool CheckBoolean() { return LuaDLL.luaL_checkboolean(luaState.L, ++retPos); }
        public string CheckString() { return ToLua.CheckString(luaState.L, ++retPos); }
        public object CheckObject(Type t) { return ToLua.CheckObject(luaState.L, ++retPos, t); }
        public T CheckValue<T>() { object o = ToLua.ToObjectOfType(luaState.L, ++retPos, typeof(T)); return o == null ? default(T) : (T)o; }
        public LuaTable CheckLuaTable() { return ToLua.CheckLuaTable(luaState.L, ++retPos); }
        public LuaFunction CheckLuaFunction() { return ToLua.CheckLuaFunction(luaState.L, ++retPos); }
        public byte[] CheckByteBuffer() { return ToLua.CheckByteBuffer(luaState.L, ++retPos); }

        public void Call() { BeginPCall(); PCall(); EndPCall(); }
        public void Call<T1>(T1 a1) { BeginPCall(); PushGeneric(a1); PCall(); EndPCall(); }
        public void Call<T1, T2>(T1 a1, T2 a2) { BeginPCall(); PushGeneric(a1); PushGeneric(a2); PCall(); EndPCall(); }
        public void Call<T1, T2, T3>(T1 a1, T2 a2, T3 a3) { BeginPCall(); PushGeneric(a1); PushGeneric(a2); PushGeneric(a3); PCall(); EndPCall(); }
        public R Invoke<R>() { BeginPCall(); PCall(); return End<R>(); }
        public R Invoke<T1, R>(T1 a1) { BeginPCall(); PushGeneric(a1); PCall(); return End<R>(); }
        public R Invoke<T1, T2, R>(T1 a1, T2 a2) { BeginPCall(); PushGeneric(a1); PushGeneric(a2); PCall(); return End<R>(); }
        R End<R>() { try { return CheckValue<R>(); } finally { EndPCall(); } }

        public object[] LazyCall(params object[] args)
        {
            BeginPCall();
            PushArgs(args);
            PCall();
            try
            {
                int n = LuaDLL.lua_gettop(luaState.L) - retPos;
                object[] ret = new object[n];
                for (int i = 0; i < n; i++) ret[i] = ToLua.ToObject(luaState.L, retPos + 1 + i);
                return ret;
            }
            finally { EndPCall(); }
        }
    }

    public class LuaTable : LuaBaseRef
    {
        public LuaTable(int reference, LuaState state) : base(reference, state) { }

        public object this[string key] { get { return Get(key); } set { Set(key, value); } }
        public object this[int key] { get { return Get(key); } set { Set(key, value); } }

        object Get(object key)
        {
            IntPtr L = MainL;
            int top = LuaDLL.lua_gettop(L);
            try
            {
                luaState.PushHelper(L, "get");
                PushRef(L);
                ToLua.Push(L, key);
                luaState.PCallHelper(L, 2, 1);
                return ToLua.ToObject(L, -1);
            }
            finally { LuaDLL.lua_settop(L, top); }
        }
        void Set(object key, object value, bool newTable = false)
        {
            IntPtr L = MainL;
            int top = LuaDLL.lua_gettop(L);
            try
            {
                luaState.PushHelper(L, "set");
                PushRef(L);
                ToLua.Push(L, key);
                if (newTable) LuaDLL.lua_newtable(L); else ToLua.Push(L, value);
                luaState.PCallHelper(L, 3, 0);
            }
            finally { LuaDLL.lua_settop(L, top); }
        }
        public void AddTable(string key) { Set(key, null, true); }
        public void AddTable(int key) { Set(key, null, true); }

        public LuaFunction GetLuaFunction(string key)
        {
            object o = Get(key);
            if (o == null || o is LuaFunction) return (LuaFunction)o;
            throw new LuaException(string.Format("Lua field {0} is not a function", key));
        }
    }

    // Base of DelegateFactory's *_Event classes: the Lua function (and self table) a C# delegate calls.
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public MethodInfo method;

        public LuaDelegate(LuaFunction func) { this.func = func; }
        public LuaDelegate(LuaFunction func, LuaTable self) { this.func = func; this.self = self; }
    }
}
