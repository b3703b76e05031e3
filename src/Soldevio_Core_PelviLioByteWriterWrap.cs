/*
 * Exposes a MemoryStream-derived byte writer to Lua through the tolua binding, and Register must
 * run against the LuaState before scripts can call New or any write method. Each wrapper checks
 * the argument count and takes the writer from stack slot 1. It converts the remaining Lua values
 * to the C# parameter type, calls the writer and returns how many results it pushed onto the Lua
 * stack. Bytes build up in the same stream across calls until ToArray hands the collected buffer
 * back to Lua. Every exception is caught and turned into a Lua error so it does not escape into
 * the native call.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Soldevio_Core_PelviLioByteWriterWrap
{
	public static void Register(LuaState L)
	{
		// The second argument makes MemoryStream the base type of the Lua class, and each string
		// passed to RegFunction below is the name Lua scripts call, not necessarily the C# method
		// name.
		L.BeginClass(typeof(Soldevio.Core.PelviLioByteWriter), typeof(System.IO.MemoryStream));
		L.RegFunction("WriteByte", WriteByte);
		L.RegFunction("WriteByteArr", WriteByteArr);
		L.RegFunction("Write", Write);
		L.RegFunction("ToArray", ToArray);
		L.RegFunction("WriteBoolean", WriteBoolean);
		L.RegFunction("WriteSByte", WriteSByte);
		L.RegFunction("WriteShort", WriteShort);
		L.RegFunction("WriteUShort", WriteUShort);
		L.RegFunction("WriteInt", WriteInt);
		L.RegFunction("WriteUInt", WriteUInt);
		L.RegFunction("WriteLong", WriteLong);
		L.RegFunction("WriteULong", WriteULong);
		L.RegFunction("WriteString", WriteString);
		// Lua creates writers with Writer.New(), and __tostring lets tostring() on a writer use
		// the generic ToLua conversion.
		L.RegFunction("New", _CreatePelviLioByteWriter);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePelviLioByteWriter(IntPtr L)
	{
		try
		{
            // lua_gettop returns how many arguments Lua passed; New() builds one writer, while
            // New(1) raises a Lua error.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                Soldevio.Core.PelviLioByteWriter obj = new Soldevio.Core.PelviLioByteWriter();
                ToLua.PushObject(L, obj);
                // Returning 1 tells Lua that one value, the new writer, is left on the stack as
                // the result.
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Soldevio.Core.PelviLioByteWriter.New");
            }
		}
		catch (Exception e)
		{
			// toluaL_exception reports the exception as a Lua error; the returned int only
			// satisfies the callback signature.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteByte(IntPtr L)
	{
		try
		{
			// The count includes the writer itself, so writer:WriteByte(65) passes two values.
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioByteWriter obj = (Soldevio.Core.PelviLioByteWriter)ToLua.CheckObject<Soldevio.Core.PelviLioByteWriter>(L, 1);
			// Lua numbers arrive as double and the cast drops the fraction, e.g. 65.9 becomes 65;
			// the call then goes through the Stream type, so it binds to the stream's
			// WriteByte(byte) rather than to a same-named member the writer type declares with
			// new.
			byte b = (byte)LuaDLL.luaL_checknumber(L, 2);
			((System.IO.Stream)obj).WriteByte(b);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteByteArr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioByteWriter obj = (Soldevio.Core.PelviLioByteWriter)ToLua.CheckObject<Soldevio.Core.PelviLioByteWriter>(L, 1);
			// CheckByteBuffer reads slot 2 as a byte array and raises an error if it is not one.
			byte[] arr = ToLua.CheckByteBuffer(L, 2);
			obj.WriteByteArr(arr);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		try
		{
			// Four values are expected: the writer, the source array, an offset and a count.
			ToLua.CheckArgsCount(L, 4);
			Soldevio.Core.PelviLioByteWriter obj = (Soldevio.Core.PelviLioByteWriter)ToLua.CheckObject<Soldevio.Core.PelviLioByteWriter>(L, 1);
			byte[] arr = ToLua.CheckByteBuffer(L, 2);
			// Offset and count follow Stream.Write, e.g. with a 10-byte array, 2 and 3 copy
			// elements 2, 3 and 4.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			((System.IO.Stream)obj).Write(arr, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioByteWriter obj = (Soldevio.Core.PelviLioByteWriter)ToLua.CheckObject<Soldevio.Core.PelviLioByteWriter>(L, 1);
			// MemoryStream.ToArray copies the whole contents no matter where the stream position
			// is, so calling it does not consume or reset what was written.
			byte[] o = obj.ToArray();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteBoolean(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioByteWriter obj = (Soldevio.Core.PelviLioByteWriter)ToLua.CheckObject<Soldevio.Core.PelviLioByteWriter>(L, 1);
			// luaL_checkboolean requires a Lua boolean in slot 2.
			bool b = LuaDLL.luaL_checkboolean(L, 2);
			obj.WriteBoolean(b);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteSByte(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioByteWriter obj = (Soldevio.Core.PelviLioByteWriter)ToLua.CheckObject<Soldevio.Core.PelviLioByteWriter>(L, 1);
			sbyte b = (sbyte)LuaDLL.luaL_checknumber(L, 2);
			obj.WriteSByte(b);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteShort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioByteWriter obj = (Soldevio.Core.PelviLioByteWriter)ToLua.CheckObject<Soldevio.Core.PelviLioByteWriter>(L, 1);
			// The same truncating cast as WriteByte applies, e.g. 300.5 becomes 300.
			short s = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.WriteShort(s);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteUShort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioByteWriter obj = (Soldevio.Core.PelviLioByteWriter)ToLua.CheckObject<Soldevio.Core.PelviLioByteWriter>(L, 1);
			ushort u = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.WriteUShort(u);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioByteWriter obj = (Soldevio.Core.PelviLioByteWriter)ToLua.CheckObject<Soldevio.Core.PelviLioByteWriter>(L, 1);
			int i = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.WriteInt(i);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteUInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioByteWriter obj = (Soldevio.Core.PelviLioByteWriter)ToLua.CheckObject<Soldevio.Core.PelviLioByteWriter>(L, 1);
			// A fractional value such as 7.8 is cut to 7 before it reaches WriteUInt.
			uint i = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.WriteUInt(i);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteLong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioByteWriter obj = (Soldevio.Core.PelviLioByteWriter)ToLua.CheckObject<Soldevio.Core.PelviLioByteWriter>(L, 1);
			// 64-bit values are read with tolua_checkint64 instead of as double, because a double
			// holds whole numbers exactly only up to 2^53.
			long l = LuaDLL.tolua_checkint64(L, 2);
			obj.WriteLong(l);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteULong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioByteWriter obj = (Soldevio.Core.PelviLioByteWriter)ToLua.CheckObject<Soldevio.Core.PelviLioByteWriter>(L, 1);
			// The unsigned form uses tolua_checkuint64 for the same reason, keeping all 64 bits of
			// the value.
			ulong l = LuaDLL.tolua_checkuint64(L, 2);
			obj.WriteULong(l);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioByteWriter obj = (Soldevio.Core.PelviLioByteWriter)ToLua.CheckObject<Soldevio.Core.PelviLioByteWriter>(L, 1);
			// CheckString requires slot 2 to hold a string value.
			string s = ToLua.CheckString(L, 2);
			obj.WriteString(s);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
