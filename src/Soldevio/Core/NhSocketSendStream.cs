/*
 * Buffers an outgoing frame in memory and sends it with one Socket.Send on Flush. m_intLength
 * counts the bytes written since the last flush, because the stream is rewound rather than
 * truncated and its Length can stay larger.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace Soldevio.Core
{
    public class NhSocketSendStream : MemoryStream
	{
		private TcpClient m_socket;
		private int m_intLength;

		public NhSocketSendStream()
		{
		}

		public void SetSocket(TcpClient socket)
		{
			m_socket = socket;
			Seek(0L, SeekOrigin.Begin);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			this.m_intLength = 0;
			this.m_socket = null;
		}

		public override void Flush()
		{
			Seek(0L, SeekOrigin.Begin);
			byte[] array = new byte[this.m_intLength];
			Read(array, 0, this.m_intLength);
			m_socket.Client.Send(array, SocketFlags.None);
			Seek(0L, SeekOrigin.Begin);
			this.m_intLength = 0;
		}

		public override void WriteByte(byte value)
		{
			base.WriteByte(value);
			this.m_intLength++;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			base.Write(buffer, offset, count);
			this.m_intLength += count;
		}

		public void WriteUShort(UInt16 value)
		{
			// Big-endian: 0x1234 is written as 0x12 and then 0x34.
			WriteByte((Byte)(value >> 8));
			WriteByte((Byte)value);
		}
    }
}
