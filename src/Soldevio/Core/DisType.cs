/*
 * Lists the disconnect kinds: Exception, Disconnect and ConnectTimeOut.
 */
namespace Soldevio.Core
{
	public enum DisType
	{
		Exception,
		Disconnect,
		ConnectTimeOut
	}
}
