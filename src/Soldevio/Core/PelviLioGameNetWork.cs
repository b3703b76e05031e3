/*
 * Single shared entry point for the game connection. It creates and reconnects one
 * PelviLioTcpSocketClient and forwards Update to it, so queued messages are dispatched on the
 * caller's thread. It passes every received message on to onSocketMessage, command first.
 */
using System;
using LuaInterface;
using UnityEngine;

namespace Soldevio.Core
{
    public class PelviLioGameNetWork : PelviLioSingleton<PelviLioGameNetWork>
    {
        public static byte[] emptyBytes = new byte[0];
    public OnLuaSocketMessage onSocketMessage;
        private PelviLioTcpSocketClient m_gameSocket;
		private int m_test = int.MaxValue;

        public PelviLioGameNetWork()
        {
	        Clear();
        }

        public bool bConnected
		{
			get
			{
				return m_gameSocket != null && m_gameSocket.bConnected;
			}
		}

		public PelviLioTcpSocketClient gameSocket
		{
			get
			{
				return m_gameSocket;
			}
		}

		public void Clear()
		{
			m_test--;
		}

		public void ConnectGame(string ip, int port)
		{
			if (m_gameSocket == null)
			{
				m_gameSocket = new PelviLioTcpSocketClient();
				m_gameSocket.strSocketName = PelviLioScoketType.Game;
				m_gameSocket.onMessage = OnMessage;
				m_gameSocket.ConnectSocket(new PelviLioTcpConnetData(ip, port));
				return;
			}
			// A call made while connecting or connected is ignored. Only a dropped or failed
			// client is torn down and reconnected to the new endpoint.
			switch (m_gameSocket.connectState)
			{
			case PelviLioSocketConnectState.OffLine:
			case PelviLioSocketConnectState.ConnectFail:
			case PelviLioSocketConnectState.Disconnect:
				m_gameSocket.RefuseConnect();
				m_gameSocket.ConnectSocket(new PelviLioTcpConnetData(ip, port));
				break;
			}
		}

		public void Disconnect()
		{
			if (m_gameSocket != null)
			{
				m_gameSocket.RefuseConnect();
				// Because the client is dropped here, Update never dispatches the disconnect
				// message that RefuseConnect queued.
				m_gameSocket = null;
			}
		}

        public void Update(float curTime, float tick)
        {
            if (m_gameSocket != null)
            {
                m_gameSocket.Update(curTime, tick);
            }
        }

        public void SendMessage(UInt16 cmd)
		{
			SendMessage(cmd, emptyBytes);
		}

		public void SendMessage(UInt16 cmd, byte[] bytes)
		{
			if (m_gameSocket != null)
			{
				m_gameSocket.SendMessage(cmd, bytes);
				return;
			}
			// With no client, the message is only logged and then discarded.
			Debug.Log("socket is null : " + cmd);
		}

		private void OnMessage(PelviLioByteReader buffer, UInt16 cmd)
		{
			if (this.onSocketMessage != null)
			{
				this.onSocketMessage(cmd, buffer);
			}
		}
    }
}
