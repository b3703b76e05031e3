/*
 * Splits a TCP byte stream into framed messages. A background thread appends received bytes to a
 * shared queue, and Update parses complete frames from that queue and passes each body to
 * onMessage. A frame is a 7-byte header followed by the body; the header holds a 4-byte big-endian
 * total length that includes the header, a 2-byte command and a 1-byte compression flag. The body
 * is inflated when the flag is nonzero. SetSocket starts the thread and Dispose stops it.
 */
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
		private byte[] m_receiveBody;
		private byte[] m_receiveHead;
		private byte[] m_receiveBytes;
		private byte[] m_receiveBytes2;
		/// <summary>
		/// The receive thread fills this queue and Update drains it; both lock it while they work
		/// on it.
		/// </summary>
		private Queue<Byte> m_cacheBytes = new Queue<Byte>();

        private const int m_intMaxReceiveSize = 1024;

		private bool m_isThreadWork = true;

		private PelviLioByteReader m_byteReader;
        public NhSocketReceiveStream.OnReceiveMessage onMessage;
        public Action onError;
        /// <summary>
        /// Set once a header has been consumed, while waiting for m_intBodyLen body bytes to
        /// arrive.
        /// </summary>
        private bool m_isReadingBody;
		private TcpClient m_client;
		private Thread m_receiveThread;
		private byte m_isZip;
		private int m_intBodyLen;
		private int m_intCurMaxReceiveSize;
		private UInt16 m_intCmd;
		private const int m_intHeadLength = 7;
		private const int m_intHeadLength222 = 8;

		public NhSocketReceiveStream()
		{
			m_intCurMaxReceiveSize = m_intMaxReceiveSize;
			m_receiveHead = new byte[7];
			m_receiveBody = new byte[m_intCurMaxReceiveSize];
			m_receiveBytes = new byte[m_intCurMaxReceiveSize];
			m_byteReader = new PelviLioByteReader(m_receiveBody);
		}

		public void Dispose()
		{
			if (m_receiveThread != null)
			{
				m_isThreadWork = false;
				if (m_receiveThread != Thread.CurrentThread)
				{
					// Skipped when Dispose runs on the receive thread itself, as it does when
					// onError leads into the owner's disconnect handling.
					m_receiveThread.Abort();
				}
				m_receiveThread = null;
			}
			m_client = null;
		}

		public void Close()
		{
		}

		public void SetSocket(TcpClient client)
		{
            m_client = client;
            ThreadStart threadStart = new ThreadStart(ReceiveSorket);
            m_receiveThread = new Thread(threadStart);
            m_receiveThread.IsBackground = true;
            m_receiveThread.Start();
        }

		public void Read(byte[] bytes, int intSize)
		{
			for (int i = 0; i < intSize; i++)
			{
				bytes[i] = m_cacheBytes.Dequeue();
			}
		}

		public void Update(float t1, float t2)
		{
			lock (m_cacheBytes)
			{
				AnalyzeBytes();			
			}
		}

		/// <summary>
		/// Recurses after every header and every body, so one call drains all complete frames.
		/// Example: header 00 00 00 0F 00 65 00 gives length 15, an 8-byte body, command 0x65 and
		/// no compression.
		/// </summary>
		private void AnalyzeBytes()
		{
			if (m_isReadingBody)
			{
				if (m_intBodyLen <= m_cacheBytes.Count)
				{
					m_isReadingBody = false;
					if (this.m_intCurMaxReceiveSize < this.m_intBodyLen)
					{
						this.m_receiveBody = new Byte[this.m_intBodyLen];
						this.m_intCurMaxReceiveSize = this.m_intBodyLen;
					}
					else
					{
						// The reused buffer is zeroed and the reader gets the whole buffer, so
						// bytes past the body read as zero.
						Array.Clear(this.m_receiveBody, 0, this.m_receiveBody.Length);
					}
					this.Read(this.m_receiveBody, this.m_intBodyLen);
					if (this.m_isZip != 0)
					{
						this.m_receiveBody = this.DeComPress(this.m_receiveBody, this.m_intBodyLen);
						this.m_intCurMaxReceiveSize = this.m_receiveBody.Length;
					}
					this.m_byteReader.ReSet(this.m_receiveBody);
					this.onMessage(this.m_byteReader, this.m_intCmd);
					this.AnalyzeBytes();
					return;
				}
			}
			else if (7 <= this.m_cacheBytes.Count)
			{
				Array.Clear(this.m_receiveHead, 0, this.m_receiveHead.Length);
				this.Read(this.m_receiveHead, 7);
				int intPacketLen = toInt(this.m_receiveHead, 0u);
				// A length below the header size cannot be framed, so all queued bytes are
				// discarded before onError is raised.
				if (intPacketLen < 7)
				{
					this.m_cacheBytes.Clear();
					if (this.onError != null)
					{
						this.onError();
					}
					return;
				}
				this.m_intBodyLen = intPacketLen - 7;
				this.m_intCmd = PelviLioBasicByteOperation.toUShort(this.m_receiveHead, 4u);
				this.m_isZip = PelviLioBasicByteOperation.toByte(this.m_receiveHead, 6u);
				this.m_isReadingBody = true;
				this.AnalyzeBytes();
			}
		}

		private byte[] DeComPress(byte[] bytes, int intLength)
		{
			return PelviLioZlibCompress.DecompressBytes(bytes, intLength);
		}

		private void ReceiveSorket()
		{
			while (m_isThreadWork)
			{
				Thread.Sleep(1);
				if (m_client.Connected)
				{
					Array.Clear(this.m_receiveBytes, 0, this.m_receiveBytes.Length);
					// A return of 0 means the peer closed the connection; onError then runs on
					// this thread.
					int num = m_client.Client.Receive(this.m_receiveBytes, 1024, SocketFlags.None);
					if (num == 0)
					{
                        this.onError();
						break;
					}
					lock (this.m_cacheBytes)
					{
						for (int i = 0; i < num; i++)
						{
							this.m_cacheBytes.Enqueue(this.m_receiveBytes[i]);
						}
					}
				}
				else
				{
                    this.onError();
					break;
				}
			}
		}

        public delegate void OnReceiveMessage(PelviLioByteReader buffer, UInt16 cmd);
    }
}
