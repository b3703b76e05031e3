/*
 * Five version kinds, numbered 0 (ReleaseFTP) through 4 (Debug) by declaration order.
 */
namespace Soldevio.Resource
{
    public enum VersionType
    {
        ReleaseFTP,
        ReleaseCDN,
        CopyRight,
        Stable,
        Debug
    }
}
