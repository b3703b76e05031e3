/*
 * Exposes the static byte-conversion helpers of PelviLioBasicByteOperation to Lua through ToLua
 * callbacks. Register binds each Lua name to one of the static callbacks below. Each callback
 * reads its arguments off the Lua stack, converts them to the C# parameter types, calls the
 * matching static method and pushes any result back. Every callback returns the number of values
 * it left on the stack, and hands any exception to toluaL_exception so it does not escape into
 * native Lua code.
 */
using System;
using LuaInterface;

public class Soldevio_Core_PelviLioBasicByteOperationWrap
{
	public static void Register(LuaState L)
	{
		// Opens the Lua class table for the type with System.Object as its base. Every RegFunction
		// call must sit between BeginClass and EndClass, which closes the table.
		L.BeginClass(typeof(Soldevio.Core.PelviLioBasicByteOperation), typeof(System.Object));
		// One Lua name serves all seven write overloads; the callback picks the overload at run
		// time from the type of the second argument.
		L.RegFunction("write", write);
		L.RegFunction("toBool", toBool);
		L.RegFunction("toByte", toByte);
		L.RegFunction("toSByte", toSByte);
		L.RegFunction("toShort", toShort);
		L.RegFunction("toUShort", toUShort);
		L.RegFunction("toInt", toInt);
		L.RegFunction("toUInt", toUInt);
		L.RegFunction("toLong", toLong);
		L.RegFunction("toULong", toULong);
		L.RegFunction("ByteToString", ByteToString);
		// New takes no arguments, so a call such as New(x) is rejected by the constructor
		// callback.
		L.RegFunction("New", _CreateSoldevio_Core_PelviLioBasicByteOperation);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSoldevio_Core_PelviLioBasicByteOperation(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form exists, so any argument, including a self passed by
			// colon syntax, falls to the error branch.
			if (count == 0)
			{
				Soldevio.Core.PelviLioBasicByteOperation obj = new Soldevio.Core.PelviLioBasicByteOperation();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Soldevio.Core.PelviLioBasicByteOperation.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int write(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Branches are tried in order and the first one whose type check accepts argument 2
			// wins. Moving a branch changes which overload receives a given Lua value.
			if (count == 2 && TypeChecker.CheckTypes<bool>(L, 2))
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				Soldevio.Core.PelviLioBasicByteOperation.write(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<byte>(L, 2))
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				// The Lua number arrives as a double and the cast drops any fraction toward zero,
				// so 7.9 is written as the byte 7.
				byte arg1 = (byte)LuaDLL.luaL_checknumber(L, 2);
				Soldevio.Core.PelviLioBasicByteOperation.write(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<short>(L, 2))
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				short arg1 = (short)LuaDLL.luaL_checknumber(L, 2);
				Soldevio.Core.PelviLioBasicByteOperation.write(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<ushort>(L, 2))
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				ushort arg1 = (ushort)LuaDLL.luaL_checknumber(L, 2);
				Soldevio.Core.PelviLioBasicByteOperation.write(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Soldevio.Core.PelviLioBasicByteOperation.write(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<uint>(L, 2))
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
				Soldevio.Core.PelviLioBasicByteOperation.write(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<long>(L, 2))
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				// Unlike the narrower branches, the long is read with tolua_checkint64 rather than
				// through a double, so 64-bit values a double cannot hold exactly can still reach
				// write.
				long arg1 = LuaDLL.tolua_checkint64(L, 2);
				Soldevio.Core.PelviLioBasicByteOperation.write(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioBasicByteOperation.write");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toBool(IntPtr L)
	{
		try
		{
			// Requires exactly two arguments, so these helpers are called with dot syntax; a colon
			// call adds a self argument and fails the count check.
			ToLua.CheckArgsCount(L, 2);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			// Argument 2 is passed to the conversion as a uint alongside the buffer; a fractional
			// Lua number is truncated toward zero, so 2.5 becomes 2.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = Soldevio.Core.PelviLioBasicByteOperation.toBool(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toByte(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			byte o = Soldevio.Core.PelviLioBasicByteOperation.toByte(arg0, arg1);
			// Results that fit a 32-bit int go back as Lua integers.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toSByte(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			sbyte o = Soldevio.Core.PelviLioBasicByteOperation.toSByte(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toShort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			short o = Soldevio.Core.PelviLioBasicByteOperation.toShort(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toUShort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			ushort o = Soldevio.Core.PelviLioBasicByteOperation.toUShort(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			int o = Soldevio.Core.PelviLioBasicByteOperation.toInt(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toUInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint o = Soldevio.Core.PelviLioBasicByteOperation.toUInt(arg0, arg1);
			// A uint can exceed int range, so it is pushed as a Lua number (double) rather than
			// with lua_pushinteger; every uint value is exact as a double.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toLong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			long o = Soldevio.Core.PelviLioBasicByteOperation.toLong(arg0, arg1);
			// A long is pushed as a ToLua int64 value, which keeps all 64 bits, whereas
			// lua_pushnumber would round values beyond 2^53.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toULong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			ulong o = Soldevio.Core.PelviLioBasicByteOperation.toULong(arg0, arg1);
			// The ulong is converted to a double before pushing, so values above 2^53 are rounded:
			// 9007199254740993 comes back as 9007199254740992.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ByteToString(IntPtr L)
	{
		try
		{
			// ByteToString takes only the buffer, so exactly one argument is required.
			ToLua.CheckArgsCount(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			string o = Soldevio.Core.PelviLioBasicByteOperation.ByteToString(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
