/*
 * Exposes PelviLioByteReader to Lua. New builds a reader from a byte buffer, and the Read
 * callbacks then pull values from it. Its position is visible as intReadIndex and its end state as
 * isReadEnd. Instance callbacks take the reader as argument 1, so Lua calls them with colon
 * syntax. Each one type-checks the reader with CheckObject, calls the C# method and pushes the
 * result. FFeeReSet and FFeeClose forward to ReSet and Close. How reading advances the position is
 * decided inside PelviLioByteReader itself.
 */
using System;
using LuaInterface;

public class Soldevio_Core_PelviLioByteReaderWrap
{
	public static void Register(LuaState L)
	{
		// Naming PelviLioBasicByteOperation as the base links this Lua class to the one registered
		// by that type's wrapper, so Lua lookups on the reader class can fall through to the base
		// class's functions.
		L.BeginClass(typeof(Soldevio.Core.PelviLioByteReader), typeof(Soldevio.Core.PelviLioBasicByteOperation));
		// The Lua names differ from the C# names. Scripts must call reader:FFeeReSet(buf) and
		// reader:FFeeClose(), because ReSet and Close are not registered under their own names.
		L.RegFunction("FFeeReSet", ReSet);
		L.RegFunction("FFeeClose", Close);
		L.RegFunction("ReadByteArr", ReadByteArr);
		L.RegFunction("ReadBoolean", ReadBoolean);
		L.RegFunction("ReadByte", ReadByte);
		L.RegFunction("ReadSByte", ReadSByte);
		L.RegFunction("ReadShort", ReadShort);
		L.RegFunction("ReadUShort", ReadUShort);
		L.RegFunction("ReadInt", ReadInt);
		L.RegFunction("ReadUInt", ReadUInt);
		L.RegFunction("ReadLong", ReadLong);
		L.RegFunction("ReadULong", ReadULong);
		L.RegFunction("ReadString", ReadString);
		L.RegFunction("New", _CreateSoldevio_Core_PelviLioByteReader);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// intReadIndex gets both a getter and a setter, so Lua can move the read position
		// directly. isReadEnd gets a null setter and is read-only from Lua.
		L.RegVar("intReadIndex", get_intReadIndex, set_intReadIndex);
		L.RegVar("isReadEnd", get_isReadEnd, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSoldevio_Core_PelviLioByteReader(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor needs exactly one argument, the byte buffer, which CheckByteBuffer
			// reads from the Lua stack; zero or two arguments raise the ctor error.
			if (count == 1)
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				Soldevio.Core.PelviLioByteReader obj = new Soldevio.Core.PelviLioByteReader(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Soldevio.Core.PelviLioByteReader.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReSet(IntPtr L)
	{
		try
		{
			// Takes two arguments: the reader as self at index 1 and the replacement buffer at
			// index 2.
			ToLua.CheckArgsCount(L, 2);
			Soldevio.Core.PelviLioByteReader obj = (Soldevio.Core.PelviLioByteReader)ToLua.CheckObject<Soldevio.Core.PelviLioByteReader>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.ReSet(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Close(IntPtr L)
	{
		try
		{
			// Close takes only the reader and forwards to Close on the C# object; this is what the
			// Lua name FFeeClose reaches.
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioByteReader obj = (Soldevio.Core.PelviLioByteReader)ToLua.CheckObject<Soldevio.Core.PelviLioByteReader>(L, 1);
			obj.Close();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadByteArr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioByteReader obj = (Soldevio.Core.PelviLioByteReader)ToLua.CheckObject<Soldevio.Core.PelviLioByteReader>(L, 1);
			byte[] o = obj.ReadByteArr();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadBoolean(IntPtr L)
	{
		try
		{
			// Each Read callback takes only the reader itself, so the count check fails if extra
			// arguments are passed.
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioByteReader obj = (Soldevio.Core.PelviLioByteReader)ToLua.CheckObject<Soldevio.Core.PelviLioByteReader>(L, 1);
			bool o = obj.ReadBoolean();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadByte(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioByteReader obj = (Soldevio.Core.PelviLioByteReader)ToLua.CheckObject<Soldevio.Core.PelviLioByteReader>(L, 1);
			byte o = obj.ReadByte();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadSByte(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioByteReader obj = (Soldevio.Core.PelviLioByteReader)ToLua.CheckObject<Soldevio.Core.PelviLioByteReader>(L, 1);
			sbyte o = obj.ReadSByte();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadShort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioByteReader obj = (Soldevio.Core.PelviLioByteReader)ToLua.CheckObject<Soldevio.Core.PelviLioByteReader>(L, 1);
			short o = obj.ReadShort();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadUShort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioByteReader obj = (Soldevio.Core.PelviLioByteReader)ToLua.CheckObject<Soldevio.Core.PelviLioByteReader>(L, 1);
			ushort o = obj.ReadUShort();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioByteReader obj = (Soldevio.Core.PelviLioByteReader)ToLua.CheckObject<Soldevio.Core.PelviLioByteReader>(L, 1);
			int o = obj.ReadInt();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadUInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioByteReader obj = (Soldevio.Core.PelviLioByteReader)ToLua.CheckObject<Soldevio.Core.PelviLioByteReader>(L, 1);
			uint o = obj.ReadUInt();
			// ReadUInt is pushed as a double because a uint can exceed lua_pushinteger's int
			// range. ReadLong below uses tolua_pushint64 to keep all 64 bits, while ReadULong goes
			// through a double and rounds above 2^53.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadLong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioByteReader obj = (Soldevio.Core.PelviLioByteReader)ToLua.CheckObject<Soldevio.Core.PelviLioByteReader>(L, 1);
			long o = obj.ReadLong();
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadULong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioByteReader obj = (Soldevio.Core.PelviLioByteReader)ToLua.CheckObject<Soldevio.Core.PelviLioByteReader>(L, 1);
			ulong o = obj.ReadULong();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioByteReader obj = (Soldevio.Core.PelviLioByteReader)ToLua.CheckObject<Soldevio.Core.PelviLioByteReader>(L, 1);
			string o = obj.ReadString();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_intReadIndex(IntPtr L)
	{
		// Declared outside the try so the catch can pass the possibly null object to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// Self is fetched with ToObject and cast directly. If it is nil, obj is null, reading
			// the field throws, and the catch reports the error with the message naming
			// intReadIndex.
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioByteReader obj = (Soldevio.Core.PelviLioByteReader)o;
			uint ret = obj.intReadIndex;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intReadIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isReadEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioByteReader obj = (Soldevio.Core.PelviLioByteReader)o;
			// isReadEnd is read the same way and returned as a Lua boolean.
			bool ret = obj.isReadEnd;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isReadEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_intReadIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioByteReader obj = (Soldevio.Core.PelviLioByteReader)o;
			// The new position arrives as a Lua number cast to uint, which drops any fraction, so
			// setting 4.6 stores 4.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.intReadIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intReadIndex on a nil value");
		}
	}
}
