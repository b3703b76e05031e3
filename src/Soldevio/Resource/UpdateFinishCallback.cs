/*
 * Delegate type that takes no arguments and returns nothing.
 */
namespace Soldevio.Resource
{
    public delegate void UpdateFinishCallback();
}
