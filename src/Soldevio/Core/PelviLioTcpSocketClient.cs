/*
 * Manages one TCP connection. ConnectSocket starts an asynchronous connect, and OnConnect builds
 * the send and receive streams. Update must be called each frame to time out a pending connect,
 * pump the receive stream and dispatch queued status messages. Connect, exception, disconnect and
 * timeout events become synthetic messages that carry the socket name and a text. These are queued
 * in m_listThreadMsg under a lock, because they can arise on the connect callback or the receive
 * thread, and they reach the same onMessage handler as server messages. The handler must be set
 * before ConnectSocket, since OnConnect copies it into the receive stream.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

namespace Soldevio.Core
{
	public class PelviLioTcpSocketClient
	{
		private struct SocketData
		{
			public UInt16 cmd;
			public UInt16 cmd2;
			public PelviLioByteReader buffer;

			public SocketData(UInt16 cmd, PelviLioByteReader buffer)
			{
				this.cmd = cmd;
                cmd2 = cmd;
				this.buffer = buffer;
			}
		}
		public static byte[] emptyBytes = new Byte[0];

		public const int intHeadLen = 4;

		private PelviLioSocketConnectState m_connectState;

		public string strSocketName;

		private NhSocketReceiveStream.OnReceiveMessage m_onMessage;

		/// <summary>
		/// Holds status messages waiting for Update. Several threads fill it, so it is always
		/// accessed under its own lock.
		/// </summary>
		private List<SocketData> m_listThreadMsg = new List<SocketData>();

		private TcpClient m_client;

		private NhSocketSendStream m_sendStream;

		private NhSocketReceiveStream m_receiveStream;

		private PelviLioTcpConnetData m_connectData;

		private float m_fltConnectingTime;

		public const int intHeadLen2 = 4;

		public const int intHeadSLen = 7;

		public const int intHeadSLen2 = 7;

		public const int intHeadSLen3 = 7;

		public PelviLioTcpConnetData connetInfo
		{
			get
			{
				return m_connectData;
			}
		}

		public bool bConnected
		{
			get
			{
				// Turns false as soon as OnDisconnected clears m_client.
				return m_client != null && m_connectState == PelviLioSocketConnectState.Connected && this.m_client.Connected;
			}
		}

		public PelviLioSocketConnectState connectState
		{
			get
			{
				return m_connectState;
			}
		}

		public NhSocketReceiveStream.OnReceiveMessage onMessage
		{
			set
			{
				m_onMessage = value;
			}
		}

		public void ConnectSocket(PelviLioTcpConnetData data)
		{
			m_connectData = data;
			string ipAddress = string.Empty;
			AddressFamily family = AddressFamily.InterNetwork;
			PelviLioIPv6Sport.getIPType(data.StrIp, data.IntPort.ToString(), out ipAddress, out family);
			Debug.Log(this.strSocketName + " Socket AddressFamily :" + family.ToString() + "ServerIp:" + data.StrIp + ",ServerIp2:" + ipAddress + ",port:" + data.IntPort);
			m_client = new TcpClient(family);
			m_client.SendTimeout = 3000;
			m_client.ReceiveTimeout = 3000;
			m_client.NoDelay = true;
			this.m_client.SendBufferSize = 10240;
			this.m_client.ReceiveBufferSize = 20480;
            m_client.Client.Blocking = true;
			this.m_connectState = PelviLioSocketConnectState.Connnecting;
			this.m_fltConnectingTime = 0f;
			try
			{
				// OnConnect runs later on another thread. A synchronous failure here is reported
				// the same way as a timeout.
				this.m_client.BeginConnect(ipAddress, data.IntPort, new AsyncCallback(OnConnect), this.m_client);
			}
			catch (Exception e)
			{
				this.OnConnectTimeout();
				UnityEngine.Debug.Log(e.Message);
			}
		}

		public void RefuseConnect()
		{
			this.m_connectState = PelviLioSocketConnectState.Disconnect;
			this.OnDisconnected(string.Empty, DisType.Disconnect);
		}

		public void Update(float curTime, float tick)
		{
			if (this.bConnected)
			{
				this.m_receiveStream.Update(curTime, tick);
			}
			else if (this.m_connectState == PelviLioSocketConnectState.Connnecting)
			{
				// The check comes before the increment, so with a tick of 1 the timeout fires on
				// the fourth Update.
				if (3f <= this.m_fltConnectingTime)
				{
					this.OnConnectTimeout();
				}
				this.m_fltConnectingTime += tick;
			}
			if (0 < this.m_listThreadMsg.Count)
			{
				// Only the messages present on entry are delivered. A handler that queues more on
				// this thread re-enters the lock, and its items stay for the next Update.
				lock (this.m_listThreadMsg)
				{
					int i = 0;
					int count = this.m_listThreadMsg.Count;
					while (i < count)
					{
						this.m_onMessage(this.m_listThreadMsg[i].buffer, this.m_listThreadMsg[i].cmd);
						i++;
					}
					this.m_listThreadMsg.RemoveRange(0, count);
				}
			}
		}

		public void SendMessage(UInt16 cmd, byte[] bytes)
		{
			if (!this.bConnected)
			{
				this.m_connectState = PelviLioSocketConnectState.OffLine;				
				this.OnDisconnected("error", DisType.Exception);
				return;
			}
			// A frame is a 2-byte length counting the payload plus this 4-byte header, then the
			// 2-byte command, then the payload; 10 payload bytes give a length of 14. The length
			// is cast to 16 bits, so payloads over 65531 bytes wrap.
			this.m_sendStream.WriteUShort((UInt16)(bytes.Length + 4));
			this.m_sendStream.WriteUShort(cmd);
			if (0 < bytes.Length)
			{
				this.m_sendStream.Write(bytes, 0, bytes.Length);
			}
			try
			{
				this.m_sendStream.Flush();
			}
			catch (Exception e)
			{
				this.m_connectState = PelviLioSocketConnectState.OffLine;
				this.OnDisconnected(e.ToString(), DisType.Exception);
			}
		}

		private void OnConnectTimeout()
		{
			if (this.m_client != null)
			{
				this.m_connectState = PelviLioSocketConnectState.ConnectFail;
				this.OnDisconnected("Timeout", DisType.ConnectTimeOut);
			}
		}

		/// <summary>
		/// Connected is set only after both streams exist, so Update never pumps a missing receive
		/// stream. The Connect notice is queued rather than called, because this runs off Update's
		/// thread.
		/// </summary>
		private void OnConnect(IAsyncResult asr)
		{
			try
			{
				TcpClient tcpClient = (TcpClient)asr.AsyncState;
				tcpClient.EndConnect(asr);
				if (!tcpClient.Connected)
				{
					this.m_connectState = PelviLioSocketConnectState.ConnectFail;
					this.OnDisconnected(string.Empty, DisType.ConnectTimeOut);
				}
				else
				{
					tcpClient.Client.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);
					this.m_sendStream = new NhSocketSendStream();
					this.m_sendStream.SetSocket(tcpClient);
					this.m_receiveStream = new NhSocketReceiveStream();
					this.m_receiveStream.SetSocket(tcpClient);
					this.m_receiveStream.onError = new Action(this.OnReceiveError);
					this.m_receiveStream.onMessage = this.m_onMessage;
					this.SendSelfReceiveMessage(PelviLioProtocal.GetRealProto(201), "Sus");
					this.m_connectState = PelviLioSocketConnectState.Connected;
					UnityEngine.Debug.Log(string.Format("@net Connected ip={0},prot={1}", this.m_connectData.StrIp, this.m_connectData.IntPort));
				}
			}
			catch (Exception e)
			{
				// If m_client is already null, as after a timeout or RefuseConnect, this attempt's
				// failure is not reported.
				if (this.m_client != null)
				{
					Debug.Log(this.strSocketName + ":connect error" + e.Message);
					this.m_connectState = PelviLioSocketConnectState.ConnectFail;
					this.OnDisconnected(e.ToString(), DisType.Exception);
				}
			}
		}

		private void OnDisconnected(string msg, DisType dis)
		{
			// m_client is cleared first, so bConnected turns false before the streams are torn
			// down. Disposing the receive stream stops its thread.
			TcpClient client = this.m_client;
			this.m_client = null;
			if (this.m_sendStream != null)
			{
				this.m_sendStream.Dispose();
				this.m_sendStream.Close();
				this.m_sendStream = null;
			}
			if (this.m_receiveStream != null)
			{
				this.m_receiveStream.Dispose();
				this.m_receiveStream.Close();
				this.m_receiveStream = null;
			}
			if (client != null)
			{
				client.Close();
			}
			// Exception is delivered as command 102 and ConnectTimeOut as 104. Disconnect and any
			// other type are delivered as 103.
			switch (dis)
			{
			case DisType.Exception:
				this.SendSelfReceiveMessage(PelviLioProtocal.GetRealProto(202), msg);
				UnityEngine.Debug.Log(this.strSocketName + "：Connection was closed by the server:>" + msg + " Distype:>" + dis);
				break;
			case DisType.Disconnect:
                this.SendSelfReceiveMessage(PelviLioProtocal.GetRealProto(203), msg);
				UnityEngine.Debug.Log("@net Connection was closed:>");
                break;
			case DisType.ConnectTimeOut:
				this.SendSelfReceiveMessage(PelviLioProtocal.GetRealProto(204), msg);
				break;
			default:
				this.SendSelfReceiveMessage(PelviLioProtocal.GetRealProto(203), msg);
                break;
            }
        }

        /// <summary>
        /// The payload is the socket name followed by msg, both written with WriteString.
        /// </summary>
        private void SendSelfReceiveMessage(UInt16 cmd, string msg)
        {
            PelviLioByteWriter stream = new PelviLioByteWriter();
            stream.WriteString(this.strSocketName);
            stream.WriteString(msg);
            lock (this.m_listThreadMsg)
            {
                this.m_listThreadMsg.Add(new SocketData(cmd, new PelviLioByteReader(stream.ToArray())));
            }
            stream.Close();
		}

		/// <summary>
		/// Raised on the receive thread, which is why the receive stream's Dispose skips aborting
		/// its own thread.
		/// </summary>
		private void OnReceiveError()
		{
			this.m_connectState = PelviLioSocketConnectState.OffLine;
			this.OnDisconnected("receive error!", DisType.Exception);
		}
    }
}
