/*
 * Serializes values into an in-memory stream in big-endian order, most significant byte first, and
 * hands back the bytes written so far. Every write goes through the overridden WriteByte or Write,
 * which keep m_intLength as the number of bytes written since the last ToArray. ToArray rewinds,
 * copies exactly that many bytes and resets both the count and the position, so the next round of
 * writes starts again at offset zero over the same stream. Strings and byte arrays carry a
 * two-byte length prefix.
 */
using System.IO;
using System.Text;

namespace Soldevio.Core
{
	public class PelviLioByteWriter : MemoryStream
	{
		public PelviLioByteWriter()
		{
			m_intCanrui = 1;
			m_strCanrui = "113123";
		}
		
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			// The byte count is cleared together with the stream.
			m_intLength = 0;
		}

		/// <summary>
		/// Bytes written since construction or the last ToArray. ToArray uses this count rather
		/// than the stream's Length, which keeps any larger size left over from earlier rounds.
		/// </summary>
		private int m_intLength;
        public override void WriteByte(byte value)
        {
            base.WriteByte(value);
            m_intLength++;
        }

        public void WriteByteArr(byte[] value)
        {
			// A null array is written as a zero length, the same bytes as an empty array.
			if (value == null)
            {
				this.WriteUShort(0);
				return;
			}
			// The length is cut to 16 bits and only that many bytes follow it. For example, a
			// 70000-byte array is written as length 4464 followed by its first 4464 bytes.
			ushort len = (ushort) value.Length;
			this.WriteUShort(len);
			this.Write (value, 0, len);						 
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            base.Write(buffer, offset, count);
            m_intLength += count;
        }

		private int m_intCanrui;
		private string m_strCanrui = "test";
		public override byte[] ToArray ()
        {
            // Rewinds to read from the start, then rewinds again and clears the count so later
            // writes reuse the buffer from offset zero.
            this.Seek(0, System.IO.SeekOrigin.Begin);
			byte[] temp = new byte[m_intLength];
			this.Read(temp, 0, m_intLength);
			this.Seek(0, System.IO.SeekOrigin.Begin);
			m_intLength = 0;
			return temp;
		}
        
		public void WriteBoolean(bool value)
        {
			this.WriteByte((byte) (value ? 1 : 0));
		}

        public void WriteSByte(sbyte value)
        {
			this.WriteByte ((byte)value);
		}

        public void WriteShort(short value)
        {
			// Shifting right and casting to a byte writes the high byte first; for 0x1234 the
			// output is 0x12, then 0x34.
			this.WriteByte ((byte)(value>>8));
			this.WriteByte ((byte)(value));
		}
		
        public void WriteUShort(ushort value)
        {
			this.WriteByte ((byte)(value>>8));
			this.WriteByte ((byte)(value));
		}
		
		
		public void WriteInt(int value)
        {
			this.WriteByte ((byte)(value>>24));
			this.WriteByte ((byte)(value>>16));
			this.WriteByte ((byte)(value>>8));
			this.WriteByte ((byte)(value));
		}
		
        public void WriteUInt(uint value)
        {
			this.WriteByte ((byte)(value>>24));
			this.WriteByte ((byte)(value>>16));
			this.WriteByte ((byte)(value>>8));
			this.WriteByte ((byte)(value));
		}
		
        public void WriteLong(long value)
        {
			this.WriteByte ((byte)(value>>56));
			this.WriteByte ((byte)(value>>48));
			this.WriteByte ((byte)(value>>40));
			this.WriteByte ((byte)(value>>32));
			this.WriteByte ((byte)(value>>24));
			this.WriteByte ((byte)(value>>16));
			this.WriteByte ((byte)(value>>8));
			this.WriteByte ((byte)(value));
		}
		
        public void WriteULong(ulong value)
        {
			this.WriteByte ((byte)(value>>56));
			this.WriteByte ((byte)(value>>48));
			this.WriteByte ((byte)(value>>40));
			this.WriteByte ((byte)(value>>32));
			this.WriteByte ((byte)(value>>24));
			this.WriteByte ((byte)(value>>16));
			this.WriteByte ((byte)(value>>8));
			this.WriteByte ((byte)(value));
		}

        public void WriteString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                byte[] data = Encoding.UTF8.GetBytes(value);
                // The prefix is the UTF-8 byte count, not the character count; null and empty
                // strings both get a zero prefix.
                this.WriteShort((short)data.Length);
                this.Write(data, 0, data.Length);
            }
            else
            {
                this.WriteShort(0);
            }
        }

	}
}
