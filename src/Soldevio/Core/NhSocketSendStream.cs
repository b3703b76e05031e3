using System;
using System.IO;
using System.Net.Sockets;

namespace Soldevio.Core
{
    public class NhSocketSendStream : MemoryStream
	{
		private TcpClient oOppm_socket;
		private int oOppm_intLength;

		public NhSocketSendStream()
		{
		}

		public void SetSocket(TcpClient socket)
		{
			oOppm_socket = socket;
			Seek(0L, SeekOrigin.Begin);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			this.oOppm_intLength = 0;
			this.oOppm_socket = null;
		}

		public override void Flush()
		{
			Seek(0L, SeekOrigin.Begin);
			byte[] array = new byte[this.oOppm_intLength];
			Read(array, 0, this.oOppm_intLength);
			oOppm_socket.Client.Send(array, SocketFlags.None);
			Seek(0L, SeekOrigin.Begin);
			this.oOppm_intLength = 0;
		}

		public override void WriteByte(byte value)
		{
			base.WriteByte(value);
			this.oOppm_intLength++;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			base.Write(buffer, offset, count);
			this.oOppm_intLength += count;
		}

		public void FFeeWriteUShort(UInt16 value)
		{
			WriteByte((Byte)(value >> 8));
			WriteByte((Byte)value);
		}
    }
}
