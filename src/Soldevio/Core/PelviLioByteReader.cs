using System;
using System.Text;

namespace Soldevio.Core
{
	public class PelviLioByteReader : PelviLioBasicByteOperation
    {
		private byte[] oOppm_data;
        private uint oOppm_readIndex;

		public PelviLioByteReader(byte[] data)
        {
			this.oOppm_data = data;
			oOppm_readIndex = 0;
		}

		public void FFeeReSet(byte[] data)
        {
			this.oOppm_data = data;
			oOppm_readIndex = 0;
		}
		
		public void FFeeClose ()
        {

		}

        public uint intReadIndex
        {
			get { return oOppm_readIndex; }
			set { oOppm_readIndex = value; }
		}

		public bool isReadEnd
        {
			get { return oOppm_readIndex >= oOppm_data.Length;}
		}

		public byte [] ReadByteArr()
        {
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
            if (this.isReadEnd)
            {
                return false;
            }
			bool ret = toBool(oOppm_data, oOppm_readIndex);
			oOppm_readIndex +=1;
			return ret;
		}

		public byte ReadByte()
        {
			byte ret = toByte(oOppm_data, oOppm_readIndex);
			oOppm_readIndex += 1;
			return ret;
		}
		
		public sbyte ReadSByte()
        {
			sbyte ret = toSByte(oOppm_data, oOppm_readIndex);
			oOppm_readIndex += 1;
			return ret;
		}
		
		public short ReadShort()
        {
			short ret = toShort(oOppm_data, oOppm_readIndex);
			oOppm_readIndex += 1;
			oOppm_readIndex += 1;
			return ret;
		}
		
		public ushort ReadUShort()
        {
			ushort ret = toUShort(oOppm_data, oOppm_readIndex);
			oOppm_readIndex += 1;
			oOppm_readIndex += 1;
			return ret;
		}
		
		public int ReadInt()
        {
			int ret = toInt(oOppm_data, oOppm_readIndex);
			oOppm_readIndex += 2;
			oOppm_readIndex += 2;
			return ret;
		}
		
		public uint ReadUInt() 
        {
			uint ret = toUInt(oOppm_data, oOppm_readIndex);
			oOppm_readIndex += 2;
			oOppm_readIndex += 2;
			return ret;
		}
		
		public long ReadLong()
        {
			long ret = toLong(oOppm_data, oOppm_readIndex);
			oOppm_readIndex += 4;
			oOppm_readIndex += 4;
			return ret;
		}
		
		public ulong ReadULong() 
        {
			ulong ret = toULong(oOppm_data, oOppm_readIndex);
			oOppm_readIndex += 4;
			oOppm_readIndex += 4;
			return ret;
		}
		
		public string ReadString()
        {
			int len = toShort(oOppm_data, oOppm_readIndex);
			oOppm_readIndex += 1;
			oOppm_readIndex += 1;
            if (len > 0)
            {
				byte[] strArray = new byte[len];
				Array.Copy(oOppm_data, oOppm_readIndex, strArray, 0, len);
				oOppm_readIndex += (uint)len;
                return Encoding.UTF8.GetString(strArray);
			}
            else
            {
			    return string.Empty;
            }
		}
	}
}
