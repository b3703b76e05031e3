/*
 * Exposes PelviLioGameNetWork to Lua through ToLua. Register binds the methods and four variables, and
 * each binding checks the stack, calls the C# member and pushes any result. Instance calls read
 * the network object from slot 1. SendMessage is chosen by how many values the script passed.
 * bConnected and gameSocket have no setters, so scripts can only read them.
 */
using System;
using LuaInterface;

public class Soldevio_Core_PelviLioGameNetWorkWrap
{
	public static void Register(LuaState L)
	{
		// Declaring the singleton base lets scripts reach PelviLioSingleton<PelviLioGameNetWork> members
		// through this class.
		L.BeginClass(typeof(Soldevio.Core.PelviLioGameNetWork), typeof(Soldevio.Core.PelviLioSingleton<Soldevio.Core.PelviLioGameNetWork>), null);
		L.RegFunction("Clear", Clear);
		L.RegFunction("ConnectGame", ConnectGame);
		L.RegFunction("Disconnect", Disconnect);
		L.RegFunction("Update", Update);
		L.RegFunction("SendMessage", SendMessage);
		// New builds a separate object with new, and only when called with no values.
		L.RegFunction("New", _CreateSoldevio_Core_PelviLioGameNetWork);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// onSocketMessage belongs to each instance; emptyBytes is static, so scripts read and
		// replace the one array shared by all instances.
		L.RegVar("onSocketMessage", get_onSocketMessage, set_onSocketMessage);
		L.RegVar("emptyBytes", get_emptyBytes, set_emptyBytes);
		// A null setter makes these read-only from Lua.
		L.RegVar("bConnected", get_bConnected, null);
		L.RegVar("gameSocket", get_gameSocket, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSoldevio_Core_PelviLioGameNetWork(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Soldevio.Core.PelviLioGameNetWork obj = new Soldevio.Core.PelviLioGameNetWork();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Soldevio.Core.PelviLioGameNetWork.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// Only the instance is passed; any extra value is an error.
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioGameNetWork obj = (Soldevio.Core.PelviLioGameNetWork)ToLua.CheckObject<Soldevio.Core.PelviLioGameNetWork>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConnectGame(IntPtr L)
	{
		try
		{
			// Instance, host string (which may hold several hosts joined by the separator
			// ConnectGame splits on) and port; the port double is truncated to int.
			ToLua.CheckArgsCount(L, 3);
			Soldevio.Core.PelviLioGameNetWork obj = (Soldevio.Core.PelviLioGameNetWork)ToLua.CheckObject<Soldevio.Core.PelviLioGameNetWork>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.ConnectGame(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Disconnect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Soldevio.Core.PelviLioGameNetWork obj = (Soldevio.Core.PelviLioGameNetWork)ToLua.CheckObject<Soldevio.Core.PelviLioGameNetWork>(L, 1);
			obj.Disconnect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Both frame times come in as Lua doubles and are narrowed to float before reaching
			// gameSocket.Update.
			ToLua.CheckArgsCount(L, 3);
			Soldevio.Core.PelviLioGameNetWork obj = (Soldevio.Core.PelviLioGameNetWork)ToLua.CheckObject<Soldevio.Core.PelviLioGameNetWork>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.Update(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendMessage(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two slots send an id with the shared empty payload; three send an id and a byte
			// buffer. Other counts raise a Lua error.
			if (count == 2)
			{
				Soldevio.Core.PelviLioGameNetWork obj = (Soldevio.Core.PelviLioGameNetWork)ToLua.CheckObject<Soldevio.Core.PelviLioGameNetWork>(L, 1);
				// The id is read as a Lua number and cast to ushort to match the UInt16 parameter.
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
				obj.SendMessage(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Soldevio.Core.PelviLioGameNetWork obj = (Soldevio.Core.PelviLioGameNetWork)ToLua.CheckObject<Soldevio.Core.PelviLioGameNetWork>(L, 1);
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
				// Slot 3 becomes the byte array whose length SendMessage sends as UInt16.
				byte[] arg1 = ToLua.CheckByteBuffer(L, 3);
				obj.SendMessage(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Soldevio.Core.PelviLioGameNetWork.SendMessage");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onSocketMessage(IntPtr L)
	{
		object o = null;

		try
		{
			// o is kept outside the try so the catch can report the nil-index message when slot 1
			// is not an instance.
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioGameNetWork obj = (Soldevio.Core.PelviLioGameNetWork)o;
			Soldevio.Core.OnLuaSocketMessage ret = obj.onSocketMessage;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSocketMessage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_emptyBytes(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Soldevio.Core.PelviLioGameNetWork.emptyBytes);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bConnected(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioGameNetWork obj = (Soldevio.Core.PelviLioGameNetWork)o;
			// Each read calls into gameSocket.bConnected; any exception it throws becomes a Lua
			// error in the catch below.
			bool ret = obj.bConnected;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bConnected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gameSocket(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioGameNetWork obj = (Soldevio.Core.PelviLioGameNetWork)o;
			Soldevio.Core.PelviLioTcpSocketClient ret = obj.gameSocket;
			// Pushes the socket client object itself, so scripts can call its own bound members.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameSocket on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onSocketMessage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Soldevio.Core.PelviLioGameNetWork obj = (Soldevio.Core.PelviLioGameNetWork)o;
			// Assignment replaces any earlier handler instead of adding to it; slot 2 must convert
			// to OnLuaSocketMessage.
			Soldevio.Core.OnLuaSocketMessage arg0 = (Soldevio.Core.OnLuaSocketMessage)ToLua.CheckDelegate<Soldevio.Core.OnLuaSocketMessage>(L, 2);
			obj.onSocketMessage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSocketMessage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_emptyBytes(IntPtr L)
	{
		try
		{
			// Replaces the static payload used by every id-only send; slot 1 is the class table
			// and is not read.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			Soldevio.Core.PelviLioGameNetWork.emptyBytes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
