/*
 * Declares a delegate taking a 16-bit cmd value and a PelviLioByteReader buffer.
 */
using System;

namespace Soldevio.Core
{
	public delegate void OnLuaSocketMessage(UInt16 cmd, PelviLioByteReader buffer);
}
