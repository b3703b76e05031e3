/*
 * Resolves the host for PelviLioTcpSocketClient: the address to connect to and its family (IPv4 first,
 * else the first address, e.g. IPv6 on an IPv6-only network). An unresolved host gives an empty address.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Soldevio.Core
{
	public class PelviLioIPv6Sport
	{
		public static void getIPType(string host, string port, out string ipAddress, out AddressFamily family)
		{
			ipAddress = string.Empty;
			family = AddressFamily.InterNetwork;
			try
			{
				IPAddress[] addresses = Dns.GetHostAddresses(host);
				IPAddress address = Array.Find(addresses, a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses[0];
				ipAddress = address.ToString();
				family = address.AddressFamily;
			}
			catch (Exception e)
			{
				UnityEngine.Debug.Log(host + ":" + port + " resolve error " + e.Message);
			}
		}
	}
}
