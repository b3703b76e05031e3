/*
 * Declares a delegate that receives the isSus flag and a text string.
 */
namespace Soldevio.Core
{
	public delegate void HttpCallback(bool isSus, string text);
}
