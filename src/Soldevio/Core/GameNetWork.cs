/*
 * Wraps one PelviLioTcpSocketClient so scripts can connect, disconnect, update each frame and send
 * through it; every forwarding call does nothing while gameSocket is null. ConnectGame accepts
 * several hosts joined by PelviLioString.char_split_Or and connects to one of them chosen at random.
 * Clear drops the socket, the message callback and the shared empty payload.
 */
using UnityEngine;
using Soldevio.Core;
using System;

namespace Soldevio.Core
{
    public delegate void OnLuaSocketMessage(UInt16 messageId, byte[] message);

    public class PelviLioGameNetWork : PelviLioSingleton<PelviLioGameNetWork>
    {
        #region Members
        public OnLuaSocketMessage onSocketMessage = null;

        /// <summary>
        /// Static payload shared by all instances; SendMessage(id) sends it with length 0.
        /// </summary>
        public static Byte[] emptyBytes = new Byte[0];

        public bool bConnected { get { return gameSocket != null && gameSocket.bConnected; } }

        public PelviLioTcpSocketClient gameSocket { get; private set; }
        #endregion

        #region Functions
        public void Clear()
        {
            emptyBytes = null;
            onSocketMessage = null;
            if (gameSocket != null)
            {
                gameSocket.Clear();
                gameSocket = null;
            }
        }

        public void ConnectGame(string host, int gameServerPort)
        {
            if (gameSocket != null)
            {
                string[] oppos = host.Split(PelviLioString.char_split_Or);
                if (oppos.Length > 1)
                {
                    // With three hosts the bounds are 0 and 2, so every entry can be chosen only
                    // if getInt32Rand includes its upper bound.
                    int i = PelviLioSocketMethod.getInstance().getInt32Rand(0, oppos.Length - 1);

                    host = oppos[i];
                }

                Debugger.Log("选中的要连接服务器为" + host);
                gameSocket.ConnectServer(host, gameServerPort);
            }
        }

        public void Disconnect()
        {
            if (gameSocket != null) gameSocket.Disconnect();
        }

        public void Update(float deltaTime, float unscaledDeltaTime)
        {
            if (gameSocket != null)
            {
                gameSocket.Update(deltaTime, unscaledDeltaTime);
            }
        }

        public void SendMessage(UInt16 id)
        {
            if (gameSocket != null)
            {
                gameSocket.SendMessage(id, emptyBytes, 0);
            }
        }

        public void SendMessage(UInt16 id, byte[] data)
        {
            if (gameSocket != null)
            {
                // The length is sent as UInt16, so a 70000-byte array is reported as 4464.
                gameSocket.SendMessage(id, data, (UInt16)data.Length);
            }
        }
        #endregion
    }
}
