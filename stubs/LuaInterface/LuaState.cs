// Stand-in for tolua's LuaState (with its object translator): a Lua 5.4 state, modules/classes as Lua tables,
// C# objects as userdata holding an int handle. Registered C# functions run behind a Lua wrapper that raises their errors.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        const int REG = LuaIndexes.LUA_REGISTRYINDEX;
        public IntPtr L;
        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static readonly LuaCSFunction dispatch = Dispatch;
        static readonly IntPtr dispatchPtr = Marshal.GetFunctionPointerForDelegate(dispatch);

        readonly List<LuaCSFunction> funcs = new List<LuaCSFunction> { null };
        readonly Dictionary<LuaCSFunction, int> funcRefs = new Dictionary<LuaCSFunction, int>();
        readonly List<object> objs = new List<object> { null };
        readonly Stack<int> freeHandles = new Stack<int>();
        readonly Dictionary<object, int> objMap = new Dictionary<object, int>(new ObjEq());
        readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        readonly HashSet<Type> registered = new HashSet<Type>();
        readonly Dictionary<Type, int> pushRefs = new Dictionary<Type, int>();
        readonly Dictionary<IntPtr, int> moduleRefs = new Dictionary<IntPtr, int>();
        readonly Stack<int> scope = new Stack<int>();
        internal readonly Dictionary<IntPtr, LuaBaseRef> refCache = new Dictionary<IntPtr, LuaBaseRef>();
        internal readonly Dictionary<Tuple<Type, LuaFunction, LuaTable>, Delegate> delegates = new Dictionary<Tuple<Type, LuaFunction, LuaTable>, Delegate>();
        int helpersRef, uboxRef;

        class ObjEq : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return a is Enum ? a.Equals(b) : ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o); }
        }

        public LuaState()
        {
            L = LuaDLL.luaL_newstate();
            LuaDLL.luaL_openlibs(L);
            states[L] = this;
            LoadChunk(L, Encoding.UTF8.GetBytes(LuaLibs.Boot), "=tolua_boot");
            LuaDLL.lua_pushlightuserdata(L, LuaDLL.ErrorMark);
            foreach (LuaCSFunction f in new LuaCSFunction[] { Gc, ToStr, Eq, Print, Loader }) PushRawFunction(L, f);
            PCallHelper(L, 6, 1);
            helpersRef = LuaDLL.luaL_ref(L, REG);
            PushHelper(L, "ubox");
            uboxRef = LuaDLL.luaL_ref(L, REG);
            InitBaseClasses();
        }

        public static LuaState Get(IntPtr L)
        {
            LuaState st;
            if (states.TryGetValue(L, out st)) return st;
            LuaDLL.lua_rawgeti(L, REG, 1);
            IntPtr main = LuaDLL.lua_tothread(L, -1);
            LuaDLL.lua_pop(L, 1);
            states.TryGetValue(main, out st);
            return st;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Dispatch(IntPtr L)
        {
            try
            {
                return Get(L).funcs[(int)LuaDLL.lua_tointegerx(L, LuaDLL.lua_upvalueindex(1), IntPtr.Zero)](L);
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        // ---- helpers used by the rest of the runtime ----
        internal void PushHelper(IntPtr L, string name)
        {
            LuaDLL.lua_rawgeti(L, REG, helpersRef);
            LuaDLL.lua_pushstring(L, name);
            LuaDLL.lua_rawget(L, -2);
            LuaDLL.lua_insert(L, -2);
            LuaDLL.lua_pop(L, 1);
        }
        internal void PCallHelper(IntPtr L, int nargs, int nres)
        {
            if (LuaDLL.lua_pcall(L, nargs, nres, 0) != 0) throw PopError(L);
        }
        internal static LuaException PopError(IntPtr L)
        {
            string msg = LuaDLL.lua_tostring(L, -1) ?? ("(error object is a " + LuaDLL.TypeName(L, -1) + ")");
            LuaDLL.lua_pop(L, 1);
            return new LuaException(msg);
        }
        internal void LoadChunk(IntPtr L, byte[] buf, string chunkName)
        {
            if (LuaDLL.luaL_loadbuffer(L, buf, chunkName) != 0) throw PopError(L);
        }
        void PushRawFunction(IntPtr L, LuaCSFunction fn)
        {
            funcs.Add(fn);
            LuaDLL.lua_pushinteger(L, funcs.Count - 1);
            LuaDLL.lua_pushcclosure(L, dispatchPtr, 1);
        }
        // Pushes the Lua wrapper of a C# function (one per delegate, kept alive here).
        internal void PushFunction(IntPtr L, LuaCSFunction fn)
        {
            if (fn == null) { LuaDLL.lua_pushnil(L); return; }
            int r;
            if (!funcRefs.TryGetValue(fn, out r))
            {
                PushHelper(L, "wrap");
                PushRawFunction(L, fn);
                PCallHelper(L, 1, 1);
                r = funcRefs[fn] = LuaDLL.luaL_ref(L, REG);
            }
            LuaDLL.lua_rawgeti(L, REG, r);
        }

        // ---- objects ----
        public void PushObject(IntPtr L, object o)
        {
            if (o == null) { LuaDLL.lua_pushnil(L); return; }
            int h;
            if (objMap.TryGetValue(o, out h))
            {
                LuaDLL.lua_rawgeti(L, REG, uboxRef);
                if (LuaDLL.lua_rawgeti(L, -1, h) == (int)LuaTypes.LUA_TUSERDATA) { LuaDLL.lua_insert(L, -2); LuaDLL.lua_pop(L, 1); return; }
                LuaDLL.lua_pop(L, 2);
            }
            if (freeHandles.Count > 0) { h = freeHandles.Pop(); objs[h] = o; } else { objs.Add(o); h = objs.Count - 1; }
            objMap[o] = h;
            Marshal.WriteInt32(LuaDLL.lua_newuserdatauv(L, (UIntPtr)4, 0), h);
            LuaDLL.lua_rawgeti(L, REG, PushRef(o.GetType()));
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_rawgeti(L, REG, uboxRef);
            LuaDLL.lua_pushvalue(L, -2);
            LuaDLL.lua_rawseti(L, -2, h);
            LuaDLL.lua_pop(L, 1);
        }
        internal bool TryGetObject(IntPtr L, int idx, out object o)
        {
            o = null;
            if (LuaDLL.lua_type(L, idx) != (int)LuaTypes.LUA_TUSERDATA || (ulong)LuaDLL.lua_rawlen(L, idx) != 4) return false;
            int h = Marshal.ReadInt32(LuaDLL.lua_touserdata(L, idx));
            if (h <= 0 || h >= objs.Count) return false;
            o = objs[h];
            return true;
        }
        int PushRef(Type t)
        {
            int r;
            if (pushRefs.TryGetValue(t, out r)) return r;
            Type x = t;
            while (x != null && !registered.Contains(x)) x = x.BaseType;
            return pushRefs[t] = ClassRef(x ?? typeof(object));
        }

        // ---- modules and classes ----
        int ClassRef(Type t)
        {
            int r;
            if (classRefs.TryGetValue(t, out r)) return r;
            PushHelper(L, "newclass");
            LuaDLL.lua_pushstring(L, t.FullName);
            PCallHelper(L, 1, 1);
            if (t != typeof(object)) { LuaDLL.lua_rawgeti(L, REG, ClassRef(typeof(object))); LuaDLL.lua_setmetatable(L, -2); }
            return classRefs[t] = LuaDLL.luaL_ref(L, REG);
        }
        int Current { get { return scope.Peek(); } }

        public int BeginModule(string name)
        {
            if (name == null) { scope.Push(2); return 0; }   // registry[2] is the globals table
            LuaDLL.lua_rawgeti(L, REG, Current);
            LuaDLL.lua_pushstring(L, name);
            if (LuaDLL.lua_rawget(L, -2) != (int)LuaTypes.LUA_TTABLE)
            {
                LuaDLL.lua_pop(L, 1);
                LuaDLL.lua_newtable(L);
                LuaDLL.lua_pushstring(L, name);
                LuaDLL.lua_pushvalue(L, -2);
                LuaDLL.lua_rawset(L, -4);
            }
            IntPtr p = LuaDLL.lua_topointer(L, -1);
            int r;
            if (!moduleRefs.TryGetValue(p, out r)) { LuaDLL.lua_pushvalue(L, -1); r = moduleRefs[p] = LuaDLL.luaL_ref(L, REG); }
            LuaDLL.lua_pop(L, 2);
            scope.Push(r);
            return 0;
        }
        public void EndModule()
        {
            scope.Pop();
            if (scope.Count == 0) LinkUnregisteredBases();
        }

        public int BeginClass(Type t, Type baseType, string name = null)
        {
            if (name == null) { name = t.Name; int i = name.IndexOf('`'); if (i >= 0) name = name.Substring(0, i); }
            int cref = ClassRef(t);
            registered.Add(t);
            pushRefs.Clear();
            LuaDLL.lua_rawgeti(L, REG, cref);
            if (baseType != null && baseType != t) { LuaDLL.lua_rawgeti(L, REG, ClassRef(baseType)); LuaDLL.lua_setmetatable(L, -2); }
            if (scope.Count > 0)
            {
                LuaDLL.lua_rawgeti(L, REG, Current);                 // cls M
                LuaDLL.lua_pushstring(L, name);
                if (LuaDLL.lua_rawget(L, -2) == (int)LuaTypes.LUA_TTABLE && LuaDLL.lua_rawequal(L, -1, -3) == 0)
                {   // a module of that name came first (enums, delegate constructors): move its entries into the class
                    LuaDLL.lua_pushnil(L);
                    while (LuaDLL.lua_next(L, -2) != 0) { LuaDLL.lua_pushvalue(L, -2); LuaDLL.lua_insert(L, -2); LuaDLL.lua_rawset(L, -6); }
                }
                LuaDLL.lua_pop(L, 1);
                LuaDLL.lua_pushstring(L, name);
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_rawset(L, -3);
                LuaDLL.lua_pop(L, 1);
            }
            LuaDLL.lua_pop(L, 1);
            scope.Push(cref);
            return cref;
        }
        public int BeginClass(Type t, Type baseType, object unused) { return BeginClass(t, baseType, (string)null); }
        public void EndClass() { scope.Pop(); }
        public int BeginEnum(Type t) { return BeginClass(t, typeof(Enum)); }
        public void EndEnum() { EndClass(); }

        // A base type used before (or without) its own registration is the same table; link the ones never registered.
        void LinkUnregisteredBases()
        {
            foreach (var kv in new List<KeyValuePair<Type, int>>(classRefs))
            {
                if (registered.Contains(kv.Key) || kv.Key.BaseType == null) continue;
                LuaDLL.lua_rawgeti(L, REG, kv.Value);
                LuaDLL.lua_rawgeti(L, REG, PushRef(kv.Key.BaseType));
                LuaDLL.lua_setmetatable(L, -2);
                LuaDLL.lua_pop(L, 1);
            }
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            LuaDLL.lua_rawgeti(L, REG, Current);
            LuaDLL.lua_pushstring(L, name);
            PushFunction(L, func);
            LuaDLL.lua_rawset(L, -3);
            LuaDLL.lua_pop(L, 1);
        }
        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            if (get != null) RegIn(".get", name, get);
            if (set != null) RegIn(".set", name, set);
        }
        void RegIn(string table, string name, LuaCSFunction f)
        {
            LuaDLL.lua_rawgeti(L, REG, Current);
            LuaDLL.lua_pushstring(L, table);
            LuaDLL.lua_rawget(L, -2);
            LuaDLL.lua_pushstring(L, name);
            PushFunction(L, f);
            LuaDLL.lua_rawset(L, -3);
            LuaDLL.lua_pop(L, 2);
        }
        public void RegConstant(string name, double d)
        {
            LuaDLL.lua_rawgeti(L, REG, Current);
            LuaDLL.lua_pushstring(L, name);
            LuaDLL.lua_pushnumber(L, d);
            LuaDLL.lua_rawset(L, -3);
            LuaDLL.lua_pop(L, 1);
        }

        // ---- running Lua ----
        public void Start()
        {
            byte[] b = LuaFileUtils.Instance.ReadFile("tolua.lua");
            // A missing or empty tolua.lua is skipped here without any error. tolua's own Start
            // loads that file through DoFile, which throws a LuaException when the file cannot be
            // opened.
            if (b != null && b.Length > 0) DoBuffer(b, "tolua.lua");
        }
        public void DoFile(string fileName)
        {
            byte[] b = LuaFileUtils.Instance.ReadFile(fileName);
            if (b == null) throw new LuaException("cannot open " + fileName);
            DoBuffer(b, fileName);
        }
        public void DoString(string chunk, string chunkName = "LuaState.cs") { DoBuffer(Encoding.UTF8.GetBytes(chunk), chunkName); }
        void DoBuffer(byte[] b, string name)
        {
            int top = LuaDLL.lua_gettop(L);
            PushHelper(L, "traceback");
            try
            {
                LoadChunk(L, b, "@" + name);
                if (LuaDLL.lua_pcall(L, 0, 0, top + 1) != 0) throw PopError(L);
            }
            finally { LuaDLL.lua_settop(L, top); }
        }

        object GetPath(string name, LuaTypes want)
        {
            int top = LuaDLL.lua_gettop(L);
            try
            {
                PushHelper(L, "getpath");
                LuaDLL.lua_pushstring(L, name);
                PCallHelper(L, 1, 1);
                return LuaDLL.lua_type(L, -1) == (int)want ? ToLua.ToObject(L, -1) : null;
            }
            finally { LuaDLL.lua_settop(L, top); }
        }
        public LuaFunction GetFunction(string name, bool beLogMiss = true)
        {
            LuaFunction f = (LuaFunction)GetPath(name, LuaTypes.LUA_TFUNCTION);
            if (f == null && beLogMiss) Debugger.LogWarning("Lua function " + name + " not exists");
            return f;
        }
        public LuaTable GetTable(string name, bool beLogMiss = true)
        {
            LuaTable t = (LuaTable)GetPath(name, LuaTypes.LUA_TTABLE);
            if (t == null && beLogMiss) Debugger.LogWarning("Lua table " + name + " not exists");
            return t;
        }

        public int LuaGC(LuaGCOptions what, int data = 0) { return LuaDLL.lua_gc(L, (int)what, data); }
        public void LuaSetTop(int n) { LuaDLL.lua_settop(L, n); }
        public void LuaGetField(int index, string key) { LuaDLL.lua_getfield(L, index, key); }
        public void LuaSetField(int index, string key) { LuaDLL.lua_setfield(L, index, key); }
        public void OpenLibs(LuaCSFunction open) { open(L); }

        internal LuaBaseRef RefAt(IntPtr L, int idx, bool isFunc)
        {
            IntPtr p = LuaDLL.lua_topointer(L, idx);
            LuaBaseRef r;
            if (refCache.TryGetValue(p, out r)) { r.AddRef(); return r; }
            LuaDLL.lua_pushvalue(L, idx);
            int reference = LuaDLL.luaL_ref(L, REG);
            r = isFunc ? (LuaBaseRef)new LuaFunction(reference, this) : new LuaTable(reference, this);
            r.ptr = p;
            return refCache[p] = r;
        }
        internal void ReleaseRef(LuaBaseRef r)
        {
            refCache.Remove(r.ptr);
            if (L != IntPtr.Zero) LuaDLL.luaL_unref(L, REG, r.GetReference());
        }

        public void Dispose()
        {
            if (L == IntPtr.Zero) return;
            LuaDLL.lua_close(L);
            states.Remove(L);
            L = IntPtr.Zero;
            refCache.Clear();
            delegates.Clear();
        }

        // ---- metamethods and built-in classes (Object, Enum, Array, Delegate) ----
        static int Gc(IntPtr L)
        {
            LuaState st = Get(L);
            if (LuaDLL.lua_type(L, 1) != (int)LuaTypes.LUA_TUSERDATA || (ulong)LuaDLL.lua_rawlen(L, 1) != 4) return 0;
            int h = Marshal.ReadInt32(LuaDLL.lua_touserdata(L, 1));
            if (h <= 0 || h >= st.objs.Count || st.objs[h] == null) return 0;
            object o = st.objs[h];
            int cur;
            if (st.objMap.TryGetValue(o, out cur) && cur == h) st.objMap.Remove(o);
            st.objs[h] = null;
            st.freeHandles.Push(h);
            return 0;
        }
        static int ToStr(IntPtr L)
        {
            object o = ToLua.ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o == null ? "null" : o.ToString());
            return 1;
        }
        static int Eq(IntPtr L)
        {
            object a = ToLua.ToObject(L, 1), b = ToLua.ToObject(L, 2);
            LuaDLL.lua_pushboolean(L, a == null ? b == null : a.Equals(b));
            return 1;
        }
        static int Print(IntPtr L) { Debugger.Log(LuaDLL.lua_tostring(L, 1)); return 0; }
        static int Loader(IntPtr L)
        {
            byte[] b = LuaFileUtils.Instance.ReadFile(LuaDLL.lua_tostring(L, 1));
            if (b == null) LuaDLL.lua_pushnil(L); else LuaDLL.lua_pushbytes(L, b);
            return 1;
        }

        void InitBaseClasses()
        {
            foreach (Type t in new[] { typeof(object), typeof(Enum), typeof(Array), typeof(Delegate) })
            {
                registered.Add(t);
                scope.Push(ClassRef(t));
                if (t == typeof(Enum)) RegFunction("ToInt", EnumToInt);
                if (t == typeof(Array))
                {
                    RegFunction(".geti", ArrayGet); RegFunction("get_Item", ArrayGet);
                    RegFunction(".seti", ArraySet); RegFunction("set_Item", ArraySet);
                    RegFunction("ToTable", ArrayToTable); RegFunction("__len", ArrayLength);
                    RegVar("Length", ArrayLength, null);
                }
                if (t == typeof(Delegate))
                {
                    RegFunction("__call", DelegateCall);
                    RegFunction("__add", DelegateAdd);
                    RegFunction("__sub", DelegateSub);
                }
                scope.Pop();
            }
        }
        static int EnumToInt(IntPtr L) { LuaDLL.lua_pushinteger(L, Convert.ToInt64(ToLua.CheckObject(L, 1, typeof(Enum)))); return 1; }
        static int ArrayGet(IntPtr L)
        {
            Array a = (Array)ToLua.CheckObject(L, 1, typeof(Array));
            ToLua.Push(L, a.GetValue((int)LuaDLL.luaL_checknumber(L, 2)));
            return 1;
        }
        static int ArraySet(IntPtr L)
        {
            Array a = (Array)ToLua.CheckObject(L, 1, typeof(Array));
            a.SetValue(ToLua.ToObjectOfType(L, 3, a.GetType().GetElementType()), (int)LuaDLL.luaL_checknumber(L, 2));
            return 0;
        }
        static int ArrayLength(IntPtr L) { LuaDLL.lua_pushinteger(L, ((Array)ToLua.CheckObject(L, 1, typeof(Array))).Length); return 1; }
        static int ArrayToTable(IntPtr L)
        {
            Array a = (Array)ToLua.CheckObject(L, 1, typeof(Array));
            LuaDLL.lua_createtable(L, a.Length, 0);
            for (int i = 0; i < a.Length; i++) { ToLua.Push(L, a.GetValue(i)); LuaDLL.lua_rawseti(L, -2, i + 1); }
            return 1;
        }
        static int DelegateCall(IntPtr L)
        {
            Delegate d = (Delegate)ToLua.CheckObject(L, 1, typeof(Delegate));
            var invoke = d.GetType().GetMethod("Invoke");
            var ps = invoke.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++) args[i] = ToLua.ToObjectOfType(L, i + 2, ps[i].ParameterType);
            object ret = d.DynamicInvoke(args);
            if (invoke.ReturnType == typeof(void)) return 0;
            ToLua.Push(L, ret);
            return 1;
        }
        static Delegate DelegateOperand(IntPtr L, out Delegate other)
        {
            object a = ToLua.ToObject(L, 1);
            Delegate d = a as Delegate ?? (Delegate)ToLua.ToObject(L, 2);
            int otherPos = a is Delegate ? 2 : 1;
            other = (Delegate)ToLua.ToObjectOfType(L, otherPos, d.GetType());
            return d;
        }
        static int DelegateAdd(IntPtr L)
        {
            Delegate other, d = DelegateOperand(L, out other);
            ToLua.Push(L, Delegate.Combine(d, other));
            return 1;
        }
        static int DelegateSub(IntPtr L)
        {
            Delegate other, d = DelegateOperand(L, out other);
            ToLua.Push(L, Delegate.Remove(d, other));
            return 1;
        }
    }
}
