/*
 * Exposes System.Collections.Generic.List<float> to Lua. Register builds a Lua class named
 * List_float whose entries point at the static callbacks below. Each callback reads its arguments
 * off the Lua stack, calls the matching List<float> member and pushes any result back. Every
 * callback expects the list itself in stack slot 1 and its other arguments after it, so lua_gettop
 * counts the list too. Where .NET has overloads, the callback picks one by argument count, and for
 * New and Sort also by a type check on slot 2. Lua numbers are cast to int for indices and to
 * float for elements, and any .NET exception is caught and handed to toluaL_exception instead of
 * leaving the callback.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// Holds no state of its own: every member is static and works only on the list passed in on the
/// Lua stack.
/// </summary>
public class System_Collections_Generic_List_floatWrap
{
	/// <summary>
	/// Must run against a LuaState before Lua code can use List_float. BeginClass opens the class
	/// with System.Object as its base, and every RegFunction or RegVar up to EndClass attaches to
	/// it, so these calls have to stay between that pair.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<System.Single>), typeof(System.Object), "List_float");
		L.RegFunction("Add", Add);
		L.RegFunction("AddRange", AddRange);
		L.RegFunction("AsReadOnly", AsReadOnly);
		L.RegFunction("BinarySearch", BinarySearch);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Contains", Contains);
		L.RegFunction("CopyTo", CopyTo);
		L.RegFunction("Exists", Exists);
		L.RegFunction("Find", Find);
		L.RegFunction("FindAll", FindAll);
		L.RegFunction("FindIndex", FindIndex);
		L.RegFunction("FindLast", FindLast);
		L.RegFunction("FindLastIndex", FindLastIndex);
		L.RegFunction("ForEach", ForEach);
		L.RegFunction("GetEnumerator", GetEnumerator);
		L.RegFunction("GetRange", GetRange);
		L.RegFunction("IndexOf", IndexOf);
		L.RegFunction("Insert", Insert);
		L.RegFunction("InsertRange", InsertRange);
		L.RegFunction("LastIndexOf", LastIndexOf);
		L.RegFunction("Remove", Remove);
		L.RegFunction("RemoveAll", RemoveAll);
		L.RegFunction("RemoveAt", RemoveAt);
		L.RegFunction("RemoveRange", RemoveRange);
		L.RegFunction("Reverse", Reverse);
		L.RegFunction("Sort", Sort);
		L.RegFunction("ToArray", ToArray);
		L.RegFunction("TrimExcess", TrimExcess);
		L.RegFunction("TrueForAll", TrueForAll);
		// .geti and get_Item both route to the same indexer getter, as .seti and set_Item do for
		// the setter. Indices pass through unchanged, so Lua sees the list zero-based.
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction(".seti", set_Item);
		L.RegFunction("set_Item", set_Item);
		// New is the Lua-side constructor; its argument decides which List<float> constructor
		// runs.
		L.RegFunction("New", _CreateSystem_Collections_Generic_List_float);
		// this has a getter only: reading it runs _this, which binds the _get_this and _set_this
		// pair to the list.
		L.RegVar("this", _this, null);
		// __tostring uses the shared op_ToString helper rather than a method of this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Capacity is read-write, but Count gets no setter, so assigning Count from Lua has no
		// callback here.
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		L.RegVar("Count", get_Count, null);
		L.EndClass();
	}

	/// <summary>
	/// Chooses a constructor by argument count and type: no argument gives an empty list, one int
	/// gives an empty list with that starting capacity, and one float sequence gives a copy of it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_List_float(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.Collections.Generic.List<System.Single> obj = new System.Collections.Generic.List<System.Single>();
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Int32>(L, 1))
			{
				// The int check comes first, so a Lua number always means capacity, never
				// contents. The cast drops the fraction, so 2.9 gives capacity 2, and a negative
				// value makes the List constructor throw ArgumentOutOfRangeException.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.List<System.Single> obj = new System.Collections.Generic.List<System.Single>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<System.Single>>(L, 1))
			{
				// Reached only when slot 1 fails the int check but passes the IEnumerable<float>
				// check. The new list copies the elements at this moment, so later changes to the
				// source do not show in it.
				System.Collections.Generic.IEnumerable<System.Single> arg0 = (System.Collections.Generic.IEnumerable<System.Single>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.List<System.Single> obj = new System.Collections.Generic.List<System.Single>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}

			// Any other shape ends here with an error naming the constructor, for example two
			// arguments, or one that is neither an int nor a float sequence.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.List<float>.New");
		}
		catch (Exception e)
		{
			// Exceptions thrown by List<float> itself are caught here and reported through
			// toluaL_exception, so they do not escape the callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Indexer getter bound through _this, with the same body as get_Item: slot 1 is the list and
	/// slot 2 the zero-based index.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			// Casting the Lua number to int drops the fraction, so 1.7 reads index 1. An index
			// below 0, or at or above Count, makes the list throw ArgumentOutOfRangeException,
			// which goes to the catch below.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single o = obj[arg0];
			LuaInterface.LuaDLL.lua_pushnumber(L, (float)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _set_this(IntPtr L)
	{
		try
		{
			// Needs exactly three values: the list, the index and the new value. Assigning at
			// index Count throws instead of appending; Add or Insert are needed to grow the list.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The element is narrowed to float, so a Lua 0.1 is stored as the nearest float and
			// reads back as 0.100000001490116 rather than exactly 0.1.
			System.Single arg1 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for the this var. It pushes a second copy of the list from slot 1 onto the top of the
	/// stack, calls tolua_bindthis with the two indexer callbacks, and reports one result to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _this(IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Appends one element at the end. Count grows by one, and Capacity grows too when the list was
	/// already full.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			// luaL_checknumber rejects a non-number in slot 2. Because of the float cast, a value
			// beyond float range, such as 1e300, is stored as infinity.
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Add(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Appends every element of the sequence in slot 2 and keeps their order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddRange(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			// Slot 2 must hold an object that implements IEnumerable<float>, such as another
			// List_float.
			System.Collections.Generic.IEnumerable<System.Single> arg0 = (System.Collections.Generic.IEnumerable<System.Single>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<System.Single>>(L, 2);
			obj.AddRange(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a read-only view, not a copy: later Add or Remove calls on the list are visible
	/// through it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AsReadOnly(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Collections.ObjectModel.ReadOnlyCollection<System.Single> o = obj.AsReadOnly();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks an overload by argument count: 2 is (value), 3 is (value, comparer) and 5 is (index,
	/// count, value, comparer). A count of 4 has no overload and ends in the error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BinarySearch(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// The list must already be sorted in the same order. A miss returns the bitwise
				// complement of the insertion point: searching 4 in {1, 3, 5} gives ~2 = -3, so
				// any negative result means not found.
				System.Int32 o = obj.BinarySearch(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// Slot 3 must be an IComparer<float>, and the answer is only correct if the list
				// was sorted with that same comparer.
				System.Collections.Generic.IComparer<System.Single> arg1 = (System.Collections.Generic.IComparer<System.Single>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<System.Single>>(L, 3);
				System.Int32 o = obj.BinarySearch(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				// Here the search covers count elements starting at index: index 2 with count 3
				// looks only at positions 2 to 4. A negative result still encodes an insertion
				// point in whole-list positions.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Single arg2 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Collections.Generic.IComparer<System.Single> arg3 = (System.Collections.Generic.IComparer<System.Single>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<System.Single>>(L, 5);
				System.Int32 o = obj.BinarySearch(arg0, arg1, arg2, arg3);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<float>.BinarySearch");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets Count to 0 but leaves Capacity as it was; TrimExcess afterwards shrinks the storage.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The argument is narrowed to float before the comparison, so Contains(0.1) finds an
			// element that was added as 0.1, even though neither equals the Lua double 0.1
			// exactly.
			System.Boolean o = obj.Contains(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloads by count: 2 copies the whole list to the start of the array, 3 adds a start offset
	/// in the array, and 5 is (list index, array, array index, count). Counts 1 and 4 end in the
	/// error, and a destination without enough room makes the List call throw.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CopyTo(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Single[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.Single>(L, 2);
				obj.CopyTo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Single[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.Single>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.CopyTo(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Single[] arg1 = LuaInterface.ToLua.CheckNumberArray<System.Single>(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Int32 arg3 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				// For example, CopyTo(1, arr, 0, 2) copies list elements 1 and 2 into arr[0] and
				// arr[1].
				obj.CopyTo(arg0, arg1, arg2, arg3);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<float>.CopyTo");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls the predicate from slot 2 on the elements in order and stops at the first true; an
	/// empty list gives false.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Exists(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Predicate<System.Single> arg0 = (System.Predicate<System.Single>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Single>>(L, 2);
			System.Boolean o = obj.Exists(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the first matching element, or 0 when nothing matches, which Lua cannot tell apart
	/// from a matching 0. Use FindIndex when that difference matters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Find(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Predicate<System.Single> arg0 = (System.Predicate<System.Single>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Single>>(L, 2);
			System.Single o = obj.Find(arg0);
			LuaInterface.LuaDLL.lua_pushnumber(L, (float)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a new list of every match in the original order. It is a separate copy, so changing
	/// it leaves the source untouched, and an empty list, not nil, comes back when nothing matches.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindAll(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Predicate<System.Single> arg0 = (System.Predicate<System.Single>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Single>>(L, 2);
			System.Collections.Generic.List<System.Single> o = obj.FindAll(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The count picks the overload: 2 is (match), 3 is (startIndex, match) and 4 is (startIndex,
	/// count, match). The result is a zero-based index, or -1 when nothing matches.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindIndex(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Predicate<System.Single> arg0 = (System.Predicate<System.Single>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Single>>(L, 2);
				System.Int32 o = obj.FindIndex(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<System.Single> arg1 = (System.Predicate<System.Single>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Single>>(L, 3);
				System.Int32 o = obj.FindIndex(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				// startIndex 2 with count 3 tests positions 2, 3 and 4 only; a range that reaches
				// past Count throws.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<System.Single> arg2 = (System.Predicate<System.Single>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Single>>(L, 4);
				System.Int32 o = obj.FindIndex(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<float>.FindIndex");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Works like Find but scans from the end, and likewise gives 0 when nothing matches.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindLast(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Predicate<System.Single> arg0 = (System.Predicate<System.Single>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Single>>(L, 2);
			System.Single o = obj.FindLast(arg0);
			LuaInterface.LuaDLL.lua_pushnumber(L, (float)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the same argument shapes as FindIndex, but the search runs backwards from startIndex
	/// toward position 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindLastIndex(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Predicate<System.Single> arg0 = (System.Predicate<System.Single>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Single>>(L, 2);
				System.Int32 o = obj.FindLastIndex(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<System.Single> arg1 = (System.Predicate<System.Single>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Single>>(L, 3);
				System.Int32 o = obj.FindLastIndex(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// In the four-argument form, count is taken backwards: startIndex 5 with count 3
				// tests positions 5, 4 and 3.
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<System.Single> arg2 = (System.Predicate<System.Single>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Single>>(L, 4);
				System.Int32 o = obj.FindLastIndex(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<float>.FindLastIndex");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls the Action&lt;float&gt; from slot 2 once per element in index order and returns
	/// nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ForEach(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Action<System.Single> arg0 = (System.Action<System.Single>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Single>>(L, 2);
			obj.ForEach(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			// The struct enumerator is boxed into a non-generic IEnumerator here. It becomes
			// invalid once the list changes, and its MoveNext then throws
			// InvalidOperationException.
			System.Collections.IEnumerator o = obj.GetEnumerator();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Copies count elements starting at index into a new list: GetRange(1, 2) on {4, 5, 6, 7}
	/// gives {5, 6}. An index plus count beyond Count throws.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetRange(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<System.Single> o = obj.GetRange(arg0, arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloads: (value), (value, startIndex) which searches from startIndex to the end, and
	/// (value, startIndex, count). Returns the first zero-based position, or -1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 o = obj.IndexOf(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 o = obj.IndexOf(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// IndexOf(v, 2, 3) checks positions 2 to 4 only.
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Int32 o = obj.IndexOf(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<float>.IndexOf");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Shifts the element at index and every later one up by one place. The index may equal Count,
	/// which appends; a larger or negative index throws.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Insert(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.Insert(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Inserts the whole sequence from slot 3 before position index and keeps its order: inserting
	/// {8, 9} at 1 into {1, 2} gives {1, 8, 9, 2}.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InsertRange(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.IEnumerable<System.Single> arg1 = (System.Collections.Generic.IEnumerable<System.Single>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<System.Single>>(L, 3);
			obj.InsertRange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the same shapes as IndexOf but searches backwards; with startIndex, the search runs
	/// from that position toward 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LastIndexOf(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 o = obj.LastIndexOf(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 o = obj.LastIndexOf(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// count is taken backwards here: LastIndexOf(v, 5, 3) checks positions 5, 4 and 3.
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Int32 o = obj.LastIndexOf(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<float>.LastIndexOf");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes only the first element equal to the float-narrowed value and pushes whether one was
	/// found; later duplicates stay.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes every element the predicate accepts and pushes how many were removed: dropping
	/// negatives from {-1, 3, -2} pushes 2 and leaves {3}.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAll(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Predicate<System.Single> arg0 = (System.Predicate<System.Single>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Single>>(L, 2);
			System.Int32 o = obj.RemoveAll(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes the element at a zero-based index and shifts later ones down; an index outside 0 to
	/// Count-1 throws.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAt(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes count elements starting at index: RemoveRange(1, 2) on {4, 5, 6, 7} leaves {4, 7}.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveRange(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.RemoveRange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One argument reverses the whole list. Three arguments reverse only count elements from
	/// index: Reverse(1, 3) on {1, 2, 3, 4, 5} gives {1, 4, 3, 2, 5}. Two or four arguments end in
	/// the error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reverse(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				obj.Reverse();
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.Reverse(arg0, arg1);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<float>.Reverse");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloads: with no extra argument the default float order is used. One extra argument is
	/// tested first as Comparison&lt;float&gt;, then as IComparer&lt;float&gt;. Three extra
	/// arguments are (index, count, comparer). A lone argument that is neither type falls through
	/// to the error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Sort(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				// The default order puts NaN before every other value, so {2, NaN, 1} becomes
				// {NaN, 1, 2}.
				obj.Sort();
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Comparison<System.Single>>(L, 2))
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				// ToObject is enough here because CheckTypes has already accepted slot 2 as this
				// type.
				System.Comparison<System.Single> arg0 = (System.Comparison<System.Single>)LuaInterface.ToLua.ToObject(L, 2);
				obj.Sort(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IComparer<System.Single>>(L, 2))
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Collections.Generic.IComparer<System.Single> arg0 = (System.Collections.Generic.IComparer<System.Single>)LuaInterface.ToLua.ToObject(L, 2);
				obj.Sort(arg0);
				return 0;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.IComparer<System.Single> arg2 = (System.Collections.Generic.IComparer<System.Single>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<System.Single>>(L, 4);
				// Only positions index to index+count-1 are reordered; the rest keep their places.
				obj.Sort(arg0, arg1, arg2);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<float>.Sort");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a new float[] holding the current elements; later changes to the list do not reach
	/// it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToArray(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Single[] o = obj.ToArray();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lowers Capacity toward Count to release unused storage. The List may leave Capacity
	/// unchanged when little would be saved.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TrimExcess(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			obj.TrimExcess();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes true only if the predicate accepts every element, stopping at the first rejection; an
	/// empty list gives true.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TrueForAll(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Predicate<System.Single> arg0 = (System.Predicate<System.Single>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.Single>>(L, 2);
			System.Boolean o = obj.TrueForAll(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs both .geti and get_Item. Bounds follow the List indexer, so reading index Count throws
	/// rather than yielding nil.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single o = obj[arg0];
			LuaInterface.LuaDLL.lua_pushnumber(L, (float)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs both .seti and set_Item, under the same rules as _set_this.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<System.Single> obj = (System.Collections.Generic.List<System.Single>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.Single>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getter. Slot 1 is read with ToObject and cast, without the type check the methods
	/// use. obj is declared outside the try so the catch can pass whatever was read, null included,
	/// to toluaL_exception together with the nil-index message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// A null receiver passes the cast and then fails on the property access, while a
			// receiver of another type fails the cast; both end up in the catch.
			System.Collections.Generic.List<System.Single> obj_cs =(System.Collections.Generic.List<System.Single>)obj;
			int o = obj_cs.Capacity;
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Capacity on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as get_Capacity. Count never exceeds Capacity: a list made with capacity 4 and
	/// given 3 elements reports Count 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.List<System.Single> obj_cs =(System.Collections.Generic.List<System.Single>)obj;
			int o = obj_cs.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
	}

	/// <summary>
	/// Setting Capacity below Count throws ArgumentOutOfRangeException, for example 3 on a list of
	/// 5 elements. A value at or above Count resizes the storage to that size.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.List<System.Single> obj_cs =(System.Collections.Generic.List<System.Single>)obj;
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj_cs.Capacity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Capacity on a nil value");
		}
	}
}
