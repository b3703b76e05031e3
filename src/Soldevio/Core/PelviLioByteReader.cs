/*
 * Reads values back from a byte array by moving one cursor, m_readIndex, past each value. The
 * inherited to* helpers decode each type, and each Read method then moves the cursor by that
 * type's width: 1, 2, 4 or 8 bytes. Calls must follow the exact order and types the data was
 * written in, because nothing in the data marks where one value ends. ReSet points the same reader
 * at a new buffer from offset zero.
 */
using System;
using System.Text;

namespace Soldevio.Core
{
	public class PelviLioByteReader : PelviLioBasicByteOperation
    {
		private byte[] m_data;
        private uint m_readIndex;

		public PelviLioByteReader(byte[] data)
        {
			this.m_data = data;
			m_readIndex = 0;
		}

		public void ReSet(byte[] data)
        {
			this.m_data = data;
			m_readIndex = 0;
		}
		
		public void Close ()
        {

		}

        /// <summary>
        /// Setting this moves the cursor, so a caller can skip values or read them again.
        /// </summary>
        public uint intReadIndex
        {
			get { return m_readIndex; }
			set { m_readIndex = value; }
		}

		public bool isReadEnd
        {
			get { return m_readIndex >= m_data.Length;}
		}

		public byte [] ReadByteArr()
        {
			// The length prefix takes two bytes; a zero length gives an empty array and leaves the
			// cursor just past the prefix.
			int len = this.ReadUShort();
			byte[] array = new byte[len];
			for(int i=0;i<len;i++)
            {
				array[i] = this.ReadByte();	
			}
            return array;
		}

		public bool ReadBoolean()
        {
            // At the end of the buffer this returns false and leaves the cursor where it is.
            if (this.isReadEnd)
            {
                return false;
            }
			bool ret = toBool(m_data, m_readIndex);
			m_readIndex +=1;
			return ret;
		}

		public byte ReadByte()
        {
			byte ret = toByte(m_data, m_readIndex);
			m_readIndex += 1;
			return ret;
		}
		
		public sbyte ReadSByte()
        {
			sbyte ret = toSByte(m_data, m_readIndex);
			m_readIndex += 1;
			return ret;
		}
		
		public short ReadShort()
        {
			short ret = toShort(m_data, m_readIndex);
			m_readIndex += 1;
			m_readIndex += 1;
			return ret;
		}
		
		public ushort ReadUShort()
        {
			ushort ret = toUShort(m_data, m_readIndex);
			m_readIndex += 1;
			m_readIndex += 1;
			return ret;
		}
		
		public int ReadInt()
        {
			int ret = toInt(m_data, m_readIndex);
			m_readIndex += 2;
			m_readIndex += 2;
			return ret;
		}
		
		public uint ReadUInt() 
        {
			uint ret = toUInt(m_data, m_readIndex);
			m_readIndex += 2;
			m_readIndex += 2;
			return ret;
		}
		
		public long ReadLong()
        {
			long ret = toLong(m_data, m_readIndex);
			m_readIndex += 4;
			m_readIndex += 4;
			return ret;
		}
		
		public ulong ReadULong() 
        {
			ulong ret = toULong(m_data, m_readIndex);
			m_readIndex += 4;
			m_readIndex += 4;
			return ret;
		}
		
		public string ReadString()
        {
			// The prefix is read as a signed 16-bit value, matching WriteShort in WriteString; a
			// zero or negative length gives an empty string. Example: a prefix of 3 followed by
			// three UTF-8 bytes moves the cursor 2 + 3 = 5 bytes.
			int len = toShort(m_data, m_readIndex);
			m_readIndex += 1;
			m_readIndex += 1;
            if (len > 0)
            {
				byte[] strArray = new byte[len];
				Array.Copy(m_data, m_readIndex, strArray, 0, len);
				m_readIndex += (uint)len;
                return Encoding.UTF8.GetString(strArray);
			}
            else
            {
			    return string.Empty;
            }
		}
	}
}
