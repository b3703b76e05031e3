/*
 * Command numbers for the client's own status messages; GetRealProto subtracts 100, so Connect
 * (201) is delivered as 101.
 */
using System;

namespace Soldevio.Core
{
	public class PelviLioProtocal
	{
		public const UInt16 Connect = 201;
		public const UInt16 Exception = 202;
		public const UInt16 Disconnect = 203;
		public const UInt16 ConnectTimeOut = 204;
        public const UInt16 Refuse = 205;

        public static UInt16 GetRealProto(UInt16 value)
		{
			return (UInt16)(value - 100);
		}
    }
}
