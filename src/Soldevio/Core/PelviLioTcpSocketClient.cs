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

		public const int oOppintHeadLen = 4;

		private PelviLioSocketConnectState oOppm_connectState;

		public string oOppstrSocketName;

		private NhSocketReceiveStream.OnReceiveMessage oOppm_onMessage;

		private List<SocketData> oOppm_listThreadMsg = new List<SocketData>();

		private TcpClient oOppm_client;

		private NhSocketSendStream oOppm_sendStream;

		private NhSocketReceiveStream oOppm_receiveStream;

		private PelviLioTcpConnetData oOppm_connectData;

		private float oOppm_fltConnectingTime;

		public const int oOppintHeadLen2 = 4;

		public const int oOppintHeadSLen = 7;

		public const int oOppintHeadSLen2 = 7;

		public const int oOppintHeadSLen3 = 7;

		public PelviLioTcpConnetData connetInfo
		{
			get
			{
				return oOppm_connectData;
			}
		}

		public bool oOppbConnected
		{
			get
			{
				return oOppm_client != null && oOppm_connectState == PelviLioSocketConnectState.Connected && this.oOppm_client.Connected;
			}
		}

		public PelviLioSocketConnectState connectState
		{
			get
			{
				return oOppm_connectState;
			}
		}

		public NhSocketReceiveStream.OnReceiveMessage oOpponMessage
		{
			set
			{
				oOppm_onMessage = value;
			}
		}

		public void FFeeConnectSocket(PelviLioTcpConnetData data)
		{
			oOppm_connectData = data;
			string ipAddress = string.Empty;
			AddressFamily family = AddressFamily.InterNetwork;
			PelviLioIPv6Sport.FFeegetIPType(data.oOppStrIp, data.oOppIntPort.ToString(), out ipAddress, out family);
			Debug.Log(this.oOppstrSocketName + " Socket AddressFamily :" + family.ToString() + "ServerIp:" + data.oOppStrIp + ",ServerIp2:" + ipAddress + ",port:" + data.oOppIntPort);
			oOppm_client = new TcpClient(family);
			oOppm_client.SendTimeout = 3000;
			oOppm_client.ReceiveTimeout = 3000;
			oOppm_client.NoDelay = true;
			this.oOppm_client.SendBufferSize = 10240;
			this.oOppm_client.ReceiveBufferSize = 20480;
            oOppm_client.Client.Blocking = true;
			this.oOppm_connectState = PelviLioSocketConnectState.Connnecting;
			this.oOppm_fltConnectingTime = 0f;
			try
			{
				this.oOppm_client.BeginConnect(ipAddress, data.oOppIntPort, new AsyncCallback(FFeeOnConnect), this.oOppm_client);
			}
			catch (Exception e)
			{
				this.FFeeOnConnectTimeout();
				UnityEngine.Debug.Log(e.Message);
			}
		}

		public void FFeeRefuseConnect()
		{
			this.oOppm_connectState = PelviLioSocketConnectState.Disconnect;
			this.FFeeOnDisconnected(string.Empty, DisType.Disconnect);
		}

		public void FFeeUpdate(float curTime, float tick)
		{
			if (this.oOppbConnected)
			{
				this.oOppm_receiveStream.Update(curTime, tick);
			}
			else if (this.oOppm_connectState == PelviLioSocketConnectState.Connnecting)
			{
				if (3f <= this.oOppm_fltConnectingTime)
				{
					this.FFeeOnConnectTimeout();
				}
				this.oOppm_fltConnectingTime += tick;
			}
			if (0 < this.oOppm_listThreadMsg.Count)
			{
				lock (this.oOppm_listThreadMsg)
				{
					int i = 0;
					int count = this.oOppm_listThreadMsg.Count;
					while (i < count)
					{
						this.oOppm_onMessage(this.oOppm_listThreadMsg[i].buffer, this.oOppm_listThreadMsg[i].cmd);
						i++;
					}
					this.oOppm_listThreadMsg.RemoveRange(0, count);
				}
			}
		}

		public void FFeeSendMessage(UInt16 cmd, byte[] bytes)
		{
			if (!this.oOppbConnected)
			{
				this.oOppm_connectState = PelviLioSocketConnectState.OffLine;				
				this.FFeeOnDisconnected("error", DisType.Exception);
				return;
			}
			this.oOppm_sendStream.FFeeWriteUShort((UInt16)(bytes.Length + 4));
			this.oOppm_sendStream.FFeeWriteUShort(cmd);
			if (0 < bytes.Length)
			{
				this.oOppm_sendStream.Write(bytes, 0, bytes.Length);
			}
			try
			{
				this.oOppm_sendStream.Flush();
			}
			catch (Exception e)
			{
				this.oOppm_connectState = PelviLioSocketConnectState.OffLine;
				this.FFeeOnDisconnected(e.ToString(), DisType.Exception);
			}
		}

		private void FFeeOnConnectTimeout()
		{
			if (this.oOppm_client != null)
			{
				this.oOppm_connectState = PelviLioSocketConnectState.ConnectFail;
				this.FFeeOnDisconnected("Timeout", DisType.ConnectTimeOut);
			}
		}

		private void FFeeOnConnect(IAsyncResult asr)
		{
			try
			{
				TcpClient tcpClient = (TcpClient)asr.AsyncState;
				tcpClient.EndConnect(asr);
				if (!tcpClient.Connected)
				{
					this.oOppm_connectState = PelviLioSocketConnectState.ConnectFail;
					this.FFeeOnDisconnected(string.Empty, DisType.ConnectTimeOut);
				}
				else
				{
					tcpClient.Client.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);
					this.oOppm_sendStream = new NhSocketSendStream();
					this.oOppm_sendStream.SetSocket(tcpClient);
					this.oOppm_receiveStream = new NhSocketReceiveStream();
					this.oOppm_receiveStream.SetSocket(tcpClient);
					this.oOppm_receiveStream.oOpponError = new Action(this.OnReceiveError);
					this.oOppm_receiveStream.oOpponMessage = this.oOppm_onMessage;
					this.SendSelfReceiveMessage(PelviLioProtocal.GetRealProto(201), "Sus");
					this.oOppm_connectState = PelviLioSocketConnectState.Connected;
					UnityEngine.Debug.Log(string.Format("@net Connected ip={0},prot={1}", this.oOppm_connectData.oOppStrIp, this.oOppm_connectData.oOppIntPort));
				}
			}
			catch (Exception e)
			{
				if (this.oOppm_client != null)
				{
					Debug.Log(this.oOppstrSocketName + ":connect error" + e.Message);
					this.oOppm_connectState = PelviLioSocketConnectState.ConnectFail;
					this.FFeeOnDisconnected(e.ToString(), DisType.Exception);
				}
			}
		}

		private void FFeeOnDisconnected(string msg, DisType dis)
		{
			TcpClient client = this.oOppm_client;
			this.oOppm_client = null;
			if (this.oOppm_sendStream != null)
			{
				this.oOppm_sendStream.Dispose();
				this.oOppm_sendStream.Close();
				this.oOppm_sendStream = null;
			}
			if (this.oOppm_receiveStream != null)
			{
				this.oOppm_receiveStream.Dispose();
				this.oOppm_receiveStream.Close();
				this.oOppm_receiveStream = null;
			}
			if (client != null)
			{
				client.Close();
			}
			switch (dis)
			{
			case DisType.Exception:
				this.SendSelfReceiveMessage(PelviLioProtocal.GetRealProto(202), msg);
				UnityEngine.Debug.Log(this.oOppstrSocketName + "：Connection was closed by the server:>" + msg + " Distype:>" + dis);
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

        private void SendSelfReceiveMessage(UInt16 cmd, string msg)
        {
            PelviLioByteWriter stream = new PelviLioByteWriter();
            stream.WriteString(this.oOppstrSocketName);
            stream.WriteString(msg);
            lock (this.oOppm_listThreadMsg)
            {
                this.oOppm_listThreadMsg.Add(new SocketData(cmd, new PelviLioByteReader(stream.ToArray())));
            }
            stream.Close();
		}

		private void OnReceiveError()
		{
			this.oOppm_connectState = PelviLioSocketConnectState.OffLine;
			this.FFeeOnDisconnected("receive error!", DisType.Exception);
		}
    }
}
