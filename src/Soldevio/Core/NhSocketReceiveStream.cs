using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using ComponentAce.Compression.Libs.zlib;

namespace Soldevio.Core
{
    public class NhSocketReceiveStream : PelviLioBasicByteOperation
	{
		private byte[] oOppm_receiveBody;
		private byte[] oOppm_receiveHead;
		private byte[] oOppm_receiveBytes;
		private byte[] oOppm_receiveBytes2;
		private Queue<Byte> oOppm_cacheBytes = new Queue<Byte>();

        private const int oOppm_intMaxReceiveSize = 1024;

		private bool oOppm_isThreadWork = true;

		private PelviLioByteReader oOppm_byteReader;
        public NhSocketReceiveStream.OnReceiveMessage oOpponMessage;
        public Action oOpponError;
        private bool oOppm_isReadingBody;
		private TcpClient oOppm_client;
		private Thread oOppm_receiveThread;
		private byte oOppm_isZip;
		private int oOppm_intBodyLen;
		private int oOppm_intCurMaxReceiveSize;
		private UInt16 oOppm_intCmd;
		private const int oOppm_intHeadLength = 7;
		private const int m_intHeadLength222 = 8;

		public NhSocketReceiveStream()
		{
			oOppm_intCurMaxReceiveSize = oOppm_intMaxReceiveSize;
			oOppm_receiveHead = new byte[7];
			oOppm_receiveBody = new byte[oOppm_intCurMaxReceiveSize];
			oOppm_receiveBytes = new byte[oOppm_intCurMaxReceiveSize];
			oOppm_byteReader = new PelviLioByteReader(oOppm_receiveBody);
		}

		public void Dispose()
		{
			if (oOppm_receiveThread != null)
			{
				oOppm_isThreadWork = false;
				if (oOppm_receiveThread != Thread.CurrentThread)
				{
					oOppm_receiveThread.Abort();
				}
				oOppm_receiveThread = null;
			}
			oOppm_client = null;
		}

		public void Close()
		{
		}

		public void SetSocket(TcpClient client)
		{
            oOppm_client = client;
            ThreadStart threadStart = new ThreadStart(ReceiveSorket);
            oOppm_receiveThread = new Thread(threadStart);
            oOppm_receiveThread.IsBackground = true;
            oOppm_receiveThread.Start();
        }

		public void Read(byte[] bytes, int intSize)
		{
			for (int i = 0; i < intSize; i++)
			{
				bytes[i] = oOppm_cacheBytes.Dequeue();
			}
		}

		public void Update(float t1, float t2)
		{
			lock (oOppm_cacheBytes)
			{
				AnalyzeBytes();			
			}
		}

		private void AnalyzeBytes()
		{
			if (oOppm_isReadingBody)
			{
				if (oOppm_intBodyLen <= oOppm_cacheBytes.Count)
				{
					oOppm_isReadingBody = false;
					if (this.oOppm_intCurMaxReceiveSize < this.oOppm_intBodyLen)
					{
						this.oOppm_receiveBody = new Byte[this.oOppm_intBodyLen];
						this.oOppm_intCurMaxReceiveSize = this.oOppm_intBodyLen;
					}
					else
					{
						Array.Clear(this.oOppm_receiveBody, 0, this.oOppm_receiveBody.Length);
					}
					this.Read(this.oOppm_receiveBody, this.oOppm_intBodyLen);
					if (this.oOppm_isZip != 0)
					{
						this.oOppm_receiveBody = this.DeComPress(this.oOppm_receiveBody, this.oOppm_intBodyLen);
						this.oOppm_intCurMaxReceiveSize = this.oOppm_receiveBody.Length;
					}
					this.oOppm_byteReader.FFeeReSet(this.oOppm_receiveBody);
					this.oOpponMessage(this.oOppm_byteReader, this.oOppm_intCmd);
					this.AnalyzeBytes();
					return;
				}
			}
			else if (7 <= this.oOppm_cacheBytes.Count)
			{
				Array.Clear(this.oOppm_receiveHead, 0, this.oOppm_receiveHead.Length);
				this.Read(this.oOppm_receiveHead, 7);
				int intPacketLen = toInt(this.oOppm_receiveHead, 0u);
				if (intPacketLen < 7)
				{
					this.oOppm_cacheBytes.Clear();
					if (this.oOpponError != null)
					{
						this.oOpponError();
					}
					return;
				}
				this.oOppm_intBodyLen = intPacketLen - 7;
				this.oOppm_intCmd = PelviLioBasicByteOperation.toUShort(this.oOppm_receiveHead, 4u);
				this.oOppm_isZip = PelviLioBasicByteOperation.toByte(this.oOppm_receiveHead, 6u);
				this.oOppm_isReadingBody = true;
				this.AnalyzeBytes();
			}
		}

		private byte[] DeComPress(byte[] bytes, int intLength)
		{
			return PelviLioZlibCompress.FFeeDecompressBytes(bytes, intLength);
		}

		private void ReceiveSorket()
		{
			while (oOppm_isThreadWork)
			{
				Thread.Sleep(1);
				if (oOppm_client.Connected)
				{
					Array.Clear(this.oOppm_receiveBytes, 0, this.oOppm_receiveBytes.Length);
					int num = oOppm_client.Client.Receive(this.oOppm_receiveBytes, 1024, SocketFlags.None);
					if (num == 0)
					{
                        this.oOpponError();
						break;
					}
					lock (this.oOppm_cacheBytes)
					{
						for (int i = 0; i < num; i++)
						{
							this.oOppm_cacheBytes.Enqueue(this.oOppm_receiveBytes[i]);
						}
					}
				}
				else
				{
                    this.oOpponError();
					break;
				}
			}
		}

        public delegate void OnReceiveMessage(PelviLioByteReader buffer, UInt16 cmd);
    }
}
