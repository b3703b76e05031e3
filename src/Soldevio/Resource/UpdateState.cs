/*
 * Lists eleven stages of an update run, from Start through the failure states to End.
 */
namespace Soldevio.Resource
{
    public enum UpdateState
    {
        Start,
        Connecting,
        Uncompress,
        CheckUpdate,
        Updating,
        UpdateFailed,
        NoFreeSpace,
        StartDownApp,
        DownAppUpdating,
        DownAppEnd,
        End
    }
}
