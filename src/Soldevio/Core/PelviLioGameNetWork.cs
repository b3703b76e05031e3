using System;
using LuaInterface;
using UnityEngine;

namespace Soldevio.Core
{
    public class PelviLioGameNetWork : PelviLioSingleton<PelviLioGameNetWork>
    {
        public static byte[] emptyBytes = new byte[0];
    public OnLuaSocketMessage onSocketMessage;
        private PelviLioTcpSocketClient oOppm_gameSocket;
		private int oOppm_test = int.MaxValue;

        public PelviLioGameNetWork()
        {
	        Clear();
        }

        public bool bConnected
		{
			get
			{
				return oOppm_gameSocket != null && oOppm_gameSocket.oOppbConnected;
			}
		}

		public PelviLioTcpSocketClient gameSocket
		{
			get
			{
				return oOppm_gameSocket;
			}
		}

		public void Clear()
		{
			oOppm_test--;
		}

		public void ConnectGame(string ip, int port)
		{
			if (oOppm_gameSocket == null)
			{
				oOppm_gameSocket = new PelviLioTcpSocketClient();
				oOppm_gameSocket.oOppstrSocketName = PelviLioScoketType.oOppGame;
				oOppm_gameSocket.oOpponMessage = FFeeOnMessage;
				oOppm_gameSocket.FFeeConnectSocket(new PelviLioTcpConnetData(ip, port));
				return;
			}
			switch (oOppm_gameSocket.connectState)
			{
			case PelviLioSocketConnectState.OffLine:
			case PelviLioSocketConnectState.ConnectFail:
			case PelviLioSocketConnectState.Disconnect:
				oOppm_gameSocket.FFeeRefuseConnect();
				oOppm_gameSocket.FFeeConnectSocket(new PelviLioTcpConnetData(ip, port));
				break;
			}
		}

		public void Disconnect()
		{
			if (oOppm_gameSocket != null)
			{
				oOppm_gameSocket.FFeeRefuseConnect();
				oOppm_gameSocket = null;
			}
		}

        public void Update(float curTime, float tick)
        {
            if (oOppm_gameSocket != null)
            {
                oOppm_gameSocket.FFeeUpdate(curTime, tick);
            }
        }

        public void SendMessage(UInt16 cmd)
		{
			SendMessage(cmd, emptyBytes);
		}

		public void SendMessage(UInt16 cmd, byte[] bytes)
		{
			if (oOppm_gameSocket != null)
			{
				oOppm_gameSocket.FFeeSendMessage(cmd, bytes);
				return;
			}
			Debug.Log("socket is null : " + cmd);
		}

		private void FFeeOnMessage(PelviLioByteReader buffer, UInt16 cmd)
		{
			if (this.onSocketMessage != null)
			{
				this.onSocketMessage(cmd, buffer);
			}
		}
    }
}
