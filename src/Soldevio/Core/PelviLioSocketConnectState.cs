/*
 * Enumerates the socket connection states in the order OffLine, Connnecting, Connected,
 * ConnectFail and Disconnect.
 */
namespace Soldevio.Core
{
	public enum PelviLioSocketConnectState
	{
		OffLine,
		Connnecting,
		Connected,
		ConnectFail,
		Disconnect
	}
}
