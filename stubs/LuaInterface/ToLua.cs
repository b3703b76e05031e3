// Stand-in for tolua's ToLua / TypeChecker / TypeTraits / StackTraits / DelegateTraits: moving values between C# and the Lua stack.
// Check* failures throw LuaException (never a Lua error from C#); the wraps hand it to Lua through toluaL_exception.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaInterface
{
    public static class ToLua
    {
        static int Abs(IntPtr L, int pos) { return pos < 0 && pos > LuaIndexes.LUA_REGISTRYINDEX ? LuaDLL.lua_gettop(L) + pos + 1 : pos; }
        static int Type(IntPtr L, int pos) { return LuaDLL.lua_type(L, pos); }

        public static void Push(IntPtr L, double d) { LuaDLL.lua_pushnumber(L, d); }
        public static void Push(IntPtr L, object o)
        {
            if (o == null) { LuaDLL.lua_pushnil(L); return; }
            switch (Convert.GetTypeCode(o))
            {
                case TypeCode.String: LuaDLL.lua_pushstring(L, (string)o); return;
                case TypeCode.Boolean: LuaDLL.lua_pushboolean(L, (bool)o); return;
                case TypeCode.Int64: if (!(o is Enum)) { LuaDLL.lua_pushinteger(L, (long)o); return; } break;
                case TypeCode.UInt64: if (!(o is Enum)) { LuaDLL.lua_pushinteger(L, unchecked((long)(ulong)o)); return; } break;
                case TypeCode.Char: case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    if (!(o is Enum)) { LuaDLL.lua_pushnumber(L, Convert.ToDouble(o)); return; } break;
            }
            if (o is LuaBaseRef) { ((LuaBaseRef)o).PushRef(L); return; }
            if (o is Vector3) { Vector3 v = (Vector3)o; PushLuaValue(L, "Vector3", "x", v.x, "y", v.y, "z", v.z); return; }
            if (o is Vector2) { Vector2 v = (Vector2)o; PushLuaValue(L, "Vector2", "x", v.x, "y", v.y); return; }
            if (o is Vector4) { Vector4 v = (Vector4)o; PushLuaValue(L, "Vector4", "x", v.x, "y", v.y, "z", v.z, "w", v.w); return; }
            if (o is Quaternion) { Quaternion v = (Quaternion)o; PushLuaValue(L, "Quaternion", "x", v.x, "y", v.y, "z", v.z, "w", v.w); return; }
            if (o is Color) { Color v = (Color)o; PushLuaValue(L, "Color", "r", v.r, "g", v.g, "b", v.b, "a", v.a); return; }
            PushObject(L, o);
        }
        // Unity value types are Lua tables {x,y,z...} with the Lua class of that name as metatable when the scripts define one.
        static void PushLuaValue(IntPtr L, string cls, params object[] kv)
        {
            LuaDLL.lua_createtable(L, 0, kv.Length / 2);
            for (int i = 0; i < kv.Length; i += 2) { LuaDLL.lua_pushstring(L, (string)kv[i]); LuaDLL.lua_pushnumber(L, (float)kv[i + 1]); LuaDLL.lua_rawset(L, -3); }
            if (LuaDLL.lua_getglobal(L, cls) == (int)LuaTypes.LUA_TTABLE) LuaDLL.lua_setmetatable(L, -2); else LuaDLL.lua_pop(L, 1);
        }
        public static void PushObject(IntPtr L, object o)
        {
            if (o is UnityEngine.Object && (UnityEngine.Object)o == null) o = null;
            LuaState.Get(L).PushObject(L, o);
        }
        public static void PushSealed<T>(IntPtr L, T o) { Push(L, (object)o); }
        public static void PushGeneric<T>(IntPtr L, T o) { StackTraits<T>.Push(L, o); }

        public static object ToObject(IntPtr L, int pos)
        {
            switch ((LuaTypes)Type(L, pos))
            {
                case LuaTypes.LUA_TBOOLEAN: return LuaDLL.lua_toboolean(L, pos);
                case LuaTypes.LUA_TNUMBER: return LuaDLL.lua_tonumber(L, pos);
                case LuaTypes.LUA_TSTRING: return LuaDLL.lua_tostring(L, pos);
                case LuaTypes.LUA_TTABLE: return LuaState.Get(L).RefAt(L, pos, false);
                case LuaTypes.LUA_TFUNCTION: return LuaState.Get(L).RefAt(L, pos, true);
                case LuaTypes.LUA_TUSERDATA: object o; LuaState.Get(L).TryGetObject(L, pos, out o); return o;
                default: return null;
            }
        }
        /// <summary>
        /// Tables come back as LuaTable references here even when they carry a Vector3, Color or
        /// similar metatable, whereas tolua's ToVarObject turns such tables into the matching Unity
        /// struct.
        /// </summary>
        public static object ToVarObject(IntPtr L, int pos) { return ToObject(L, pos); }

        // Converts the value at pos to type t, or throws LuaException.
        public static object ToObjectOfType(IntPtr L, int pos, System.Type t)
        {
            pos = Abs(L, pos);
            int lt = Type(L, pos);
            if (lt <= 0) return null;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (lt == (int)LuaTypes.LUA_TTABLE || lt == (int)LuaTypes.LUA_TUSERDATA)
            {
                if (t == typeof(Vector3)) return ToVector3(L, pos);
                if (t == typeof(Vector2)) return ToVector2(L, pos);
                if (t == typeof(Vector4)) return ToVector4(L, pos);
                if (t == typeof(Quaternion)) return ToQuaternion(L, pos);
                if (t == typeof(Color)) return ToColor(L, pos);
            }
            if (lt == (int)LuaTypes.LUA_TFUNCTION && typeof(Delegate).IsAssignableFrom(t) && t != typeof(Delegate))
                return DelegateTraits.Create(t, (LuaFunction)ToObject(L, pos), null);
            if (lt == (int)LuaTypes.LUA_TSTRING && t == typeof(byte[])) return LuaDLL.lua_tobytes(L, pos);
            if (lt == (int)LuaTypes.LUA_TTABLE && t.IsArray)
            {
                System.Type et = t.GetElementType();
                int n = LuaDLL.lua_objlen(L, pos);
                Array a = Array.CreateInstance(et, n);
                for (int i = 0; i < n; i++)
                {
                    LuaDLL.lua_rawgeti(L, pos, i + 1);
                    try { a.SetValue(ToObjectOfType(L, -1, et), i); } finally { LuaDLL.lua_pop(L, 1); }
                }
                return a;
            }
            object o = ToObject(L, pos);
            if (o == null) { if (lt == (int)LuaTypes.LUA_TUSERDATA) return null; }
            else if (t.IsInstanceOfType(o)) return o;
            else if (o is double)
            {
                if (t.IsPrimitive && t != typeof(bool)) return Convert.ChangeType(o, t);
                if (t == typeof(string)) return LuaDLL.lua_tostring(L, pos);
            }
            throw new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", pos, t.FullName,
                lt == (int)LuaTypes.LUA_TUSERDATA && o != null ? o.GetType().FullName : LuaDLL.TypeName(L, pos)));
        }

        public static object CheckObject(IntPtr L, int pos, System.Type t) { return ToObjectOfType(L, pos, t); }
        public static object CheckObject<T>(IntPtr L, int pos) { return ToObjectOfType(L, pos, typeof(T)); }
        public static string CheckString(IntPtr L, int pos)
        {
            int lt = Type(L, pos);
            if (lt <= 0) return null;
            if (lt == (int)LuaTypes.LUA_TSTRING || lt == (int)LuaTypes.LUA_TNUMBER) return LuaDLL.lua_tostring(L, pos);
            throw new LuaException(string.Format("bad argument #{0} (string expected, got {1})", pos, LuaDLL.TypeName(L, pos)));
        }
        public static string[] CheckStringArray(IntPtr L, int pos) { return (string[])ToObjectOfType(L, pos, typeof(string[])); }
        public static T[] CheckNumberArray<T>(IntPtr L, int pos) { return (T[])ToObjectOfType(L, pos, typeof(T[])); }
        public static T[] CheckObjectArray<T>(IntPtr L, int pos) { return (T[])ToObjectOfType(L, pos, typeof(T[])); }
        public static byte[] CheckByteBuffer(IntPtr L, int pos) { return (byte[])ToObjectOfType(L, pos, typeof(byte[])); }
        public static LuaFunction CheckLuaFunction(IntPtr L, int pos) { return (LuaFunction)CheckRef(L, pos, LuaTypes.LUA_TFUNCTION); }
        public static LuaTable CheckLuaTable(IntPtr L, int pos) { return (LuaTable)CheckRef(L, pos, LuaTypes.LUA_TTABLE); }
        static object CheckRef(IntPtr L, int pos, LuaTypes want)
        {
            int lt = Type(L, pos);
            if (lt <= 0) return null;
            if (lt != (int)want) throw new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", pos, want.ToString().Substring(5).ToLower(), LuaDLL.TypeName(L, pos)));
            return ToObject(L, pos);
        }
        public static Delegate CheckDelegate<T>(IntPtr L, int pos) where T : class
        {
            int lt = Type(L, pos);
            if (lt <= 0) return null;
            if (lt == (int)LuaTypes.LUA_TFUNCTION) return DelegateTraits<T>.Create(CheckLuaFunction(L, pos));
            return (Delegate)ToObjectOfType(L, pos, typeof(T));
        }
        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaDLL.lua_gettop(L);
            if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
        }

        static float Field(IntPtr L, int pos, string k)
        {
            LuaDLL.lua_pushstring(L, k);
            LuaDLL.lua_rawget(L, pos);
            float f = (float)LuaDLL.lua_tonumber(L, -1);
            LuaDLL.lua_pop(L, 1);
            return f;
        }
        static T Boxed<T>(IntPtr L, int pos, out bool table) where T : struct
        {
            pos = Abs(L, pos);
            table = Type(L, pos) == (int)LuaTypes.LUA_TTABLE;
            object o = table ? null : ToObject(L, pos);
            return o is T ? (T)o : default(T);
        }
        public static Vector3 ToVector3(IntPtr L, int pos)
        {
            bool t; Vector3 v = Boxed<Vector3>(L, pos, out t); pos = Abs(L, pos);
            return t ? new Vector3(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z")) : v;
        }
        public static Vector2 ToVector2(IntPtr L, int pos)
        {
            bool t; Vector2 v = Boxed<Vector2>(L, pos, out t); pos = Abs(L, pos);
            return t ? new Vector2(Field(L, pos, "x"), Field(L, pos, "y")) : v;
        }
        public static Vector4 ToVector4(IntPtr L, int pos)
        {
            bool t; Vector4 v = Boxed<Vector4>(L, pos, out t); pos = Abs(L, pos);
            return t ? new Vector4(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z"), Field(L, pos, "w")) : v;
        }
        public static Quaternion ToQuaternion(IntPtr L, int pos)
        {
            bool t; Quaternion v = Boxed<Quaternion>(L, pos, out t); pos = Abs(L, pos);
            return t ? new Quaternion(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z"), Field(L, pos, "w")) : v;
        }
        public static Color ToColor(IntPtr L, int pos)
        {
            bool t; Color v = Boxed<Color>(L, pos, out t); pos = Abs(L, pos);
            return t ? new Color(Field(L, pos, "r"), Field(L, pos, "g"), Field(L, pos, "b"), Field(L, pos, "a")) : v;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o == null ? "null" : o.ToString());
            return 1;
        }
    }

    public static class TypeChecker
    {
        static readonly System.Type[] luaValueTypes = { typeof(Vector2), typeof(Vector3), typeof(Vector4), typeof(Quaternion), typeof(Color) };

        public static bool CheckType(System.Type t, IntPtr L, int pos)
        {
            if (t == typeof(object)) return true;
            switch ((LuaTypes)LuaDLL.lua_type(L, pos))
            {
                case LuaTypes.LUA_TNONE:
                case LuaTypes.LUA_TNIL: return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
                case LuaTypes.LUA_TNUMBER: return t.IsPrimitive && t != typeof(bool);
                case LuaTypes.LUA_TSTRING: return t == typeof(string) || t == typeof(byte[]);
                case LuaTypes.LUA_TBOOLEAN: return t == typeof(bool);
                case LuaTypes.LUA_TTABLE: return t == typeof(LuaTable) || t.IsArray || Array.IndexOf(luaValueTypes, t) >= 0;
                case LuaTypes.LUA_TFUNCTION: return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
                case LuaTypes.LUA_TUSERDATA: object o = ToLua.ToObject(L, pos); return o != null && t.IsInstanceOfType(o);
                default: return false;
            }
        }
        public static bool CheckEnumType(System.Type t, IntPtr L, int pos)
        {
            return LuaDLL.lua_type(L, pos) == (int)LuaTypes.LUA_TUSERDATA && t.IsInstanceOfType(ToLua.ToObject(L, pos));
        }
        public static bool CheckDelegateType(System.Type t, IntPtr L, int pos)
        {
            int lt = LuaDLL.lua_type(L, pos);
            return lt <= 0 || lt == (int)LuaTypes.LUA_TFUNCTION || (lt == (int)LuaTypes.LUA_TUSERDATA && t.IsInstanceOfType(ToLua.ToObject(L, pos)));
        }
        public static bool CheckTypes<T1>(IntPtr L, int pos) { return TypeTraits<T1>.Check(L, pos); }
        public static bool CheckTypes<T1, T2>(IntPtr L, int pos) { return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1); }
        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos) { return CheckTypes<T1, T2>(L, pos) && TypeTraits<T3>.Check(L, pos + 2); }
        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3>(L, pos) && TypeTraits<T4>.Check(L, pos + 3); }
        public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3, T4>(L, pos) && TypeTraits<T5>.Check(L, pos + 4); }
        public static bool CheckTypes<T1, T2, T3, T4, T5, T6>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3, T4, T5>(L, pos) && TypeTraits<T6>.Check(L, pos + 5); }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);
        public static void Init(Func<IntPtr, int, bool> check) { if (check != null) Check = check; }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, v) => ToLua.Push(L, (object)v);
    }

    // Delegates made from Lua functions: one per (type, function, self) and state, so -= finds the one += added.
    public static class DelegateTraits
    {
        static readonly Dictionary<System.Type, Func<LuaFunction, LuaTable, bool, Delegate>> creators = new Dictionary<System.Type, Func<LuaFunction, LuaTable, bool, Delegate>>();
        internal static void Register(System.Type t, Func<LuaFunction, LuaTable, bool, Delegate> create) { creators[t] = create; }

        public static Delegate Create(System.Type t, LuaFunction func, LuaTable self)
        {
            Func<LuaFunction, LuaTable, bool, Delegate> create;
            if (!creators.TryGetValue(t, out create)) throw new LuaException("delegate type " + t.FullName + " has no factory (DelegateFactory.Init)");
            if (func == null) return create(null, null, false);
            var cache = func.GetLuaState().delegates;
            var key = Tuple.Create(t, func, self);
            Delegate d;
            if (!cache.TryGetValue(key, out d)) cache[key] = d = create(func, self, self != null);
            return d;
        }
    }

    public static class DelegateTraits<T> where T : class
    {
        public static void Init(Func<LuaFunction, LuaTable, bool, T> create) { DelegateTraits.Register(typeof(T), (f, s, flag) => (Delegate)(object)create(f, s, flag)); }
        public static Delegate Create(LuaFunction func) { return DelegateTraits.Create(typeof(T), func, null); }
        public static Delegate Create(LuaFunction func, LuaTable self) { return DelegateTraits.Create(typeof(T), func, self); }
    }
}
