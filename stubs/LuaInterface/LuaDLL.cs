// Stand-in for tolua's LuaDLL: the Lua 5.1-era names the wraps call, mapped onto Lua 5.4 (KeraLua's native lua54).
// Nothing here raises a Lua error from C#: check failures throw LuaException, which the wraps turn into an error marker.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr L);

    public enum LuaTypes { LUA_TNONE = -1, LUA_TNIL = 0, LUA_TBOOLEAN, LUA_TLIGHTUSERDATA, LUA_TNUMBER, LUA_TSTRING, LUA_TTABLE, LUA_TFUNCTION, LUA_TUSERDATA, LUA_TTHREAD }
    public enum LuaGCOptions { LUA_GCSTOP = 0, LUA_GCRESTART = 1, LUA_GCCOLLECT = 2, LUA_GCCOUNT = 3, LUA_GCCOUNTB = 4, LUA_GCSTEP = 5 }
    /// <summary>
    /// -1001000 is Lua 5.4's registry pseudo-index; tolua under LuaJIT uses the Lua 5.1 value
    /// -10000, and this stub defines no globals or environment index.
    /// </summary>
    public static class LuaIndexes { public const int LUA_REGISTRYINDEX = -1001000; }

    public static class LuaDLL
    {
        const string DLL = "lua54";
        const CallingConvention CC = CallingConvention.Cdecl;
        public const int LUA_MULTRET = -1;
        internal static readonly IntPtr ErrorMark = new IntPtr(0x4C55414D);

        [DllImport(DLL, CallingConvention = CC)] public static extern IntPtr luaL_newstate();
        [DllImport(DLL, CallingConvention = CC)] public static extern void luaL_openlibs(IntPtr L);
        [DllImport(DLL, CallingConvention = CC)] public static extern void lua_close(IntPtr L);
        [DllImport(DLL, CallingConvention = CC)] public static extern int lua_gettop(IntPtr L);
        [DllImport(DLL, CallingConvention = CC)] public static extern void lua_settop(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CC)] public static extern int lua_checkstack(IntPtr L, int n);
        [DllImport(DLL, CallingConvention = CC)] public static extern void lua_pushvalue(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CC)] public static extern void lua_rotate(IntPtr L, int idx, int n);
        [DllImport(DLL, CallingConvention = CC)] public static extern void lua_pushnil(IntPtr L);
        [DllImport(DLL, CallingConvention = CC, EntryPoint = "lua_pushnumber")] static extern void lua_pushdouble(IntPtr L, double n);
        [DllImport(DLL, CallingConvention = CC)] public static extern void lua_pushinteger(IntPtr L, long n);
        [DllImport(DLL, CallingConvention = CC)] public static extern void lua_pushboolean(IntPtr L, bool b);
        [DllImport(DLL, CallingConvention = CC)] static extern IntPtr lua_pushlstring(IntPtr L, byte[] s, UIntPtr len);
        [DllImport(DLL, CallingConvention = CC)] public static extern void lua_pushlightuserdata(IntPtr L, IntPtr p);
        [DllImport(DLL, CallingConvention = CC)] public static extern void lua_pushcclosure(IntPtr L, IntPtr fn, int n);
        [DllImport(DLL, CallingConvention = CC)] public static extern int lua_type(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CC)] public static extern int lua_isinteger(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CC)] static extern double lua_tonumberx(IntPtr L, int idx, out int isnum);
        [DllImport(DLL, CallingConvention = CC)] public static extern long lua_tointegerx(IntPtr L, int idx, IntPtr isnum);
        [DllImport(DLL, CallingConvention = CC, EntryPoint = "lua_toboolean")] static extern int lua_toboolean_(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CC)] static extern IntPtr lua_tolstring(IntPtr L, int idx, out UIntPtr len);
        [DllImport(DLL, CallingConvention = CC)] public static extern IntPtr lua_touserdata(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CC)] public static extern IntPtr lua_tothread(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CC)] public static extern IntPtr lua_topointer(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CC)] public static extern UIntPtr lua_rawlen(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CC)] public static extern int lua_rawequal(IntPtr L, int a, int b);
        [DllImport(DLL, CallingConvention = CC)] public static extern int lua_rawget(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CC)] public static extern void lua_rawset(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CC)] public static extern int lua_rawgeti(IntPtr L, int idx, long n);
        [DllImport(DLL, CallingConvention = CC)] public static extern void lua_rawseti(IntPtr L, int idx, long n);
        [DllImport(DLL, CallingConvention = CC)] public static extern int lua_getfield(IntPtr L, int idx, string k);
        [DllImport(DLL, CallingConvention = CC)] public static extern void lua_setfield(IntPtr L, int idx, string k);
        [DllImport(DLL, CallingConvention = CC)] public static extern void lua_createtable(IntPtr L, int narr, int nrec);
        [DllImport(DLL, CallingConvention = CC)] public static extern IntPtr lua_newuserdatauv(IntPtr L, UIntPtr size, int nuv);
        [DllImport(DLL, CallingConvention = CC)] public static extern int lua_setmetatable(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CC)] public static extern int lua_next(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CC)] static extern int lua_pcallk(IntPtr L, int nargs, int nresults, int errfunc, IntPtr ctx, IntPtr k);
        [DllImport(DLL, CallingConvention = CC)] static extern int luaL_loadbufferx(IntPtr L, byte[] buff, UIntPtr sz, string name, string mode);
        [DllImport(DLL, CallingConvention = CC)] public static extern int luaL_ref(IntPtr L, int t);
        [DllImport(DLL, CallingConvention = CC)] public static extern void luaL_unref(IntPtr L, int t, int r);
        [DllImport(DLL, CallingConvention = CC)] public static extern int lua_gc(IntPtr L, int what, int data);

        public static void lua_pushnumber(IntPtr L, double n)
        {
            // Unlike tolua, which pushes every number as a double, an integral value below 2^53 in
            // magnitude becomes a Lua 5.4 integer: 3.0 arrives with math.type 'integer', while 2.5
            // or 2^53 stay floats.
            if (n == Math.Floor(n) && Math.Abs(n) < 9007199254740992.0) lua_pushinteger(L, (long)n); // integral values print as LuaJIT did
            else lua_pushdouble(L, n);
        }
        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null) { lua_pushnil(L); return; }
            lua_pushbytes(L, Encoding.UTF8.GetBytes(s));
        }
        public static void lua_pushbytes(IntPtr L, byte[] b) { lua_pushlstring(L, b, (UIntPtr)b.Length); }
        public static void lua_newtable(IntPtr L) { lua_createtable(L, 0, 0); }
        public static void lua_pop(IntPtr L, int n) { lua_settop(L, -n - 1); }
        public static void lua_insert(IntPtr L, int idx) { lua_rotate(L, idx, 1); }
        public static int lua_upvalueindex(int i) { return LuaIndexes.LUA_REGISTRYINDEX - i; }
        public static bool lua_toboolean(IntPtr L, int idx) { return lua_toboolean_(L, idx) != 0; }
        public static double lua_tonumber(IntPtr L, int idx) { int ok; return lua_tonumberx(L, idx, out ok); }
        public static int lua_objlen(IntPtr L, int idx) { return (int)(ulong)lua_rawlen(L, idx); }
        /// <summary>
        /// Reads _G with lua_rawget from registry slot 2, Lua 5.4's globals table, so an __index
        /// metamethod on _G is never consulted, unlike the real lua_getglobal; it returns the
        /// value's type code.
        /// </summary>
        public static int lua_getglobal(IntPtr L, string name) { lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, 2); lua_pushstring(L, name); int t = lua_rawget(L, -2); lua_insert(L, -2); lua_pop(L, 1); return t; }
        public static int lua_pcall(IntPtr L, int nargs, int nresults, int errfunc) { return lua_pcallk(L, nargs, nresults, errfunc, IntPtr.Zero, IntPtr.Zero); }
        public static int luaL_loadbuffer(IntPtr L, byte[] buff, string name) { return luaL_loadbufferx(L, buff, (UIntPtr)buff.Length, name, null); }

        public static byte[] lua_tobytes(IntPtr L, int idx)
        {
            UIntPtr len;
            IntPtr p = lua_tolstring(L, idx, out len);
            if (p == IntPtr.Zero) return null;
            byte[] b = new byte[(int)(ulong)len];
            Marshal.Copy(p, b, 0, b.Length);
            return b;
        }
        /// <summary>
        /// Unlike the native lua_tostring, a number on the stack is not converted to a string in
        /// place, and floats use C#'s round-trip "R" format rather than Lua's %.14g, so 1/3 reads
        /// as 0.3333333333333333, sixteen digits instead of fourteen.
        /// </summary>
        public static string lua_tostring(IntPtr L, int idx)
        {
            int t = lua_type(L, idx);
            if (t != (int)LuaTypes.LUA_TSTRING && t != (int)LuaTypes.LUA_TNUMBER) return null;
            if (t == (int)LuaTypes.LUA_TNUMBER) return NumberToString(L, idx);
            return Encoding.UTF8.GetString(lua_tobytes(L, idx));
        }
        static string NumberToString(IntPtr L, int idx)
        {
            if (lua_isinteger(L, idx) != 0) return lua_tointegerx(L, idx, IntPtr.Zero).ToString();
            return lua_tonumber(L, idx).ToString("R", System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// A light userdata is named 'lightuserdata' here, where Lua's own type names call it
        /// 'userdata'.
        /// </summary>
        internal static string TypeName(IntPtr L, int idx) { int t = lua_type(L, idx); return t < 0 ? "no value" : ((LuaTypes)t).ToString().Substring(5).ToLower(); }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            int ok; double d = lua_tonumberx(L, idx, out ok);
            // The message omits the function name that luaL_argerror adds, giving for example 'bad
            // argument #2 (number expected, got nil)'.
            if (ok == 0) throw new LuaException(string.Format("bad argument #{0} (number expected, got {1})", idx, TypeName(L, idx)));
            return d;
        }
        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            if (lua_type(L, idx) != (int)LuaTypes.LUA_TBOOLEAN) throw new LuaException(string.Format("bad argument #{0} (boolean expected, got {1})", idx, TypeName(L, idx)));
            return lua_toboolean(L, idx);
        }
        public static long tolua_checkint64(IntPtr L, int idx)
        {
            if (lua_isinteger(L, idx) != 0) return lua_tointegerx(L, idx, IntPtr.Zero);
            if (lua_type(L, idx) == (int)LuaTypes.LUA_TSTRING) { long v; if (long.TryParse(lua_tostring(L, idx), out v)) return v; }
            return (long)luaL_checknumber(L, idx);
        }
        public static ulong tolua_checkuint64(IntPtr L, int idx)
        {
            if (lua_type(L, idx) == (int)LuaTypes.LUA_TSTRING) { ulong v; if (ulong.TryParse(lua_tostring(L, idx), out v)) return v; }
            return unchecked((ulong)tolua_checkint64(L, idx));
        }
        public static void tolua_pushint64(IntPtr L, long n) { lua_pushinteger(L, n); }

        // Error hand-off: push the marker and the message; the Lua-side wrapper of every registered function raises it.
        public static int luaL_throw(IntPtr L, string msg)
        {
            lua_checkstack(L, 3);
            lua_pushlightuserdata(L, ErrorMark);
            lua_pushstring(L, msg ?? "error");
            return 2;
        }
        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            while (e is System.Reflection.TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return luaL_throw(L, o == null && msg != null ? msg : e.Message);
        }

        // Pushes a proxy on the object at the top whose t[k] / t[k] = v call get(obj, k) / set(obj, k, v).
        public static void tolua_bindthis(IntPtr L, LuaCSFunction get, LuaCSFunction set)
        {
            LuaState st = LuaState.Get(L);
            int obj = lua_gettop(L);
            st.PushHelper(L, "bindthis");
            lua_pushvalue(L, obj);
            st.PushFunction(L, get);
            st.PushFunction(L, set);
            st.PCallHelper(L, 3, 1);
            lua_rotate(L, obj, 1);
            lua_pop(L, 1);
        }

        public static int luaopen_bit(IntPtr L) { return OpenLuaLib(L, "bit", LuaLibs.Bit); }
        public static int luaopen_socket_core(IntPtr L) { return OpenLuaLib(L, "socket.core", "return {}"); }
        public static int luaopen_cjson(IntPtr L) { return OpenLuaLib(L, "cjson", LuaLibs.Json, false); }
        public static int luaopen_cjson_safe(IntPtr L) { return OpenLuaLib(L, "cjson.safe", LuaLibs.Json, true); }

        static int OpenLuaLib(IntPtr L, string name, string src, bool? safe = null)
        {
            LuaState st = LuaState.Get(L);
            st.LoadChunk(L, Encoding.UTF8.GetBytes(src), "=" + name);
            int n = 0;
            if (safe.HasValue) { lua_pushboolean(L, safe.Value); n = 1; }
            st.PCallHelper(L, n, 1);
            st.PushHelper(L, "preload");
            lua_pushstring(L, name);
            lua_pushvalue(L, -3);
            st.PCallHelper(L, 2, 0);
            return 1;
        }
    }
}
