/*
 * Names two network kinds used by resource code: LAN and WAN.
 */
namespace Soldevio.Resource
{
    public enum NetworkType
    {
        LAN,
        WAN
    }
}
