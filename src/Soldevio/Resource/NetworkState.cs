/*
 * Two-valued switch for network use: Disable or Enable.
 */
namespace Soldevio.Resource
{
    public enum NetworkState
    {
        Disable,
        Enable
    }
}
