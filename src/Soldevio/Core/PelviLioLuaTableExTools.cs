/*
 * Extension methods on ToLua's LuaTable that read fields by string key or integer index and cast
 * them to C# types. The numeric getters first unbox the field as double and then narrow it. For a
 * stored 3, GetInt gives 3 and GetFloat gives 3f. The default parameter is returned only when the
 * field is nil. A field holding a different type throws InvalidCastException. GetOrNewTable
 * creates a missing subtable before returning it.
 */
using UnityEngine;
using LuaInterface;
namespace Soldevio.Core{
    public static class PelviLioLuaTableExTools
    {
        public static LuaTable GetTable(this LuaTable luatb, string key)
        {
            return (LuaTable)luatb[key];
        }

        public static LuaTable GetTable(this LuaTable luatb, int index)
        {
            return (LuaTable)luatb[index];
        }

        public static T GetValue<T>(this LuaTable luatb, int index)
        {
            return (T)luatb[index];
        }

        public static T GetValue<T>(this LuaTable luatb, string key)
        {
            return (T)luatb[key];
        }

		/// <summary>
		/// Returns the existing subtable. Otherwise it calls AddTable and reads the key again, so
		/// the caller receives the table now stored there. The index overload below follows the
		/// same steps.
		/// </summary>
		public static LuaTable GetOrNewTable(this LuaTable luatb, string key)
		{
			object obj = luatb[key];
			if (null == obj)
			{
				luatb.AddTable (key);
			}
			else
			{
				return (LuaTable)obj;
			}
			return (LuaTable)luatb[key];
		}

		public static LuaTable GetOrNewTable(this LuaTable luatb, int index)
		{
			object obj = luatb[index];
			if (null == obj)
			{
				luatb.AddTable (index);
			}
			else
			{
				return (LuaTable)obj;
			}
			return (LuaTable)luatb[index];
		}

        /// <summary>
        /// The default applies only to a nil field; a string or boolean under key still reaches the
        /// double cast.
        /// </summary>
        public static float GetFloat(this LuaTable luatb, string key , float delf = 0.0f)
        {
            object obj = luatb[key];
            if (null == obj)
            {
                return delf;
            }
			return (float)(double)luatb[key];
        }

        public static int GetInt(this LuaTable luatb, string key, int delf = 0)
        {
            object obj = luatb[key];
            if (null == obj)
            {
                return delf;
            }
			// The int cast truncates toward zero: 2.9 gives 2 and -2.9 gives -2.
			return (int)(double)luatb[key];
        }

        public static double GetDouble(this LuaTable luatb, string key, double delf = 0.0)
        {
            object obj = luatb[key];
            if (null == obj)
            {
                return delf;
            }
            return (double)luatb[key];
        }

        /// <summary>
        /// With the default of null, a missing key yields null unless the caller passes a fallback.
        /// </summary>
        public static string GetString(this LuaTable luatb, string key, string delf = null)
        {
            object obj = luatb[key];
            if (null == obj)
            {
                return delf;
            }
            return (string)luatb[key];
        }

		public static void Set(this LuaTable luatb , string key , object value)
		{
			luatb [key] = value;
		}
    }
}
