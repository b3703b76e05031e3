/*
 * Big-endian conversion helpers for building and parsing frame headers, plus a connection endpoint
 * struct and socket name constants. The write overloads always fill the buffer from index 0, most
 * significant byte first. The to* readers start at the given index. An array that is too short
 * throws IndexOutOfRangeException.
 */
using UnityEngine;

namespace Soldevio.Core
{
    public class PelviLioBasicByteOperation
{
        public static void write(byte[] buffer, bool value)
		{
			buffer[0] = value ? (byte)1 : (byte)0;
		}


		public static void write(byte[] buffer, byte value)
		{
			buffer[0] = value;
		}


		public static void write(byte[] buffer, short value)
		{
			buffer[1] = (byte)value;
			buffer[0] = (byte)(value >> 8);
		}


		public static void write(byte[] buffer, ushort value)
		{
			buffer[1] = (byte)value;
			buffer[0] = (byte)(value >> 8);
		}

		public static void write(byte[] buffer, int value)
		{
			buffer[3] = (byte)value;
			buffer[2] = (byte)(value >> 8);
			buffer[1] = (byte)(value >> 16);
			buffer[0] = (byte)(value >> 24);
		}

		public static void write(byte[] buffer, uint value)
		{
			buffer[3] = (byte)value;
			buffer[2] = (byte)(value >> 8);
			buffer[1] = (byte)(value >> 16);
			buffer[0] = (byte)(value >> 24);
		}

		public static void write(byte[] buffer, long value)
		{
			buffer[7] = (byte)value;
			buffer[6] = (byte)(value >> 8);
			buffer[5] = (byte)(value >> 16);
			buffer[4] = (byte)(value >> 24);
			buffer[3] = (byte)(value >> 32);
			buffer[2] = (byte)(value >> 40);
			buffer[1] = (byte)(value >> 48);
			buffer[0] = (byte)(value >> 56);
		}

		public static bool toBool(byte[] buffer, uint index)
		{
			return buffer[index] != 0;
		}


		public static byte toByte(byte[] buffer, uint index)
		{
			return buffer[index];
		}


		public static sbyte toSByte(byte[] buffer, uint index)
		{
			return (sbyte)buffer[index];
		}


		/// <summary>
		/// Example: the bytes FF FE read as the short -2 and as the ushort 65534.
		/// </summary>
		public static short toShort(byte[] buffer, uint index)
		{
			return (short)(buffer[index + 1] | buffer[index] << 8);
		}


		public static ushort toUShort(byte[] buffer, uint index)
		{
			return (ushort)(buffer[index + 1] | buffer[index] << 8);
		}

		/// <summary>
		/// Example: 00 00 01 02 gives 258. A first byte of 0x80 or more gives a negative value, so
		/// FF FF FF FF is -1.
		/// </summary>
		public static int toInt(byte[] buffer, uint index)
		{
			return (int)(buffer[index + 3] | buffer[index + 2] << 8 | buffer[index + 1] << 16 | buffer[index] << 24);
		}

		public static uint toUInt(byte[] buffer, uint index)
		{
			return buffer[index + 3] | (uint)buffer[index + 2] << 8 | (uint)buffer[index + 1] << 16 | (uint)buffer[index] << 24;
		}

		public static long toLong(byte[] buffer, uint index)
		{
			// The low and high four bytes are assembled separately as uints and then joined, so
			// the low half fills only the lower 32 bits.
			uint num = (uint)(buffer[index + 7] | buffer[index + 6] << 8 | buffer[index + 5] << 16 | buffer[index + 4] << 24);
			uint num2 = (uint)(buffer[index + 3] | buffer[index + 2] << 8 | buffer[index + 1] << 16 | buffer[index] << 24);
			return (long)num2 << 32 | (long)((ulong)num);
		}

		public static ulong toULong(byte[] buffer, uint index)
		{
			uint num = (uint)(buffer[index + 7] | buffer[index + 6] << 8 | buffer[index + 5] << 16 | buffer[index + 4] << 24);
			uint num2 = (uint)(buffer[index + 3] | buffer[index + 2] << 8 | buffer[index + 1] << 16 | buffer[index] << 24);
			return (ulong)num2 << 32 | (ulong)num;
		}

		/// <summary>
		/// Each byte becomes two uppercase hex digits and a space, so {0x0A, 0xFF} gives "0A FF "
		/// and an empty array gives an empty string.
		/// </summary>
		public static string ByteToString(byte[] InBytes)
		{
			string text = string.Empty;
			foreach (byte b in InBytes)
			{
				text += string.Format("{0:X2} ", b);
			}
			return text;
		}
    }
    /// <summary>
    /// Host and port that PelviLioTcpSocketClient.ConnectSocket connects to.
    /// </summary>
    public struct PelviLioTcpConnetData
    {
        public string StrIp;

        public int IntPort;

        public PelviLioTcpConnetData(string ip, int port)
		{
			this.StrIp = ip;
			this.IntPort = port;
		}
    }
    public class PelviLioScoketType
	{
		/// <summary>
		/// Used as strSocketName, which is echoed back in the client's status messages.
		/// </summary>
		public const string Game = "game";
		public const string Chat = "chat";
    }
}
