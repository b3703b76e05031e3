/*
 * Fallback for every platform other than Android and iPhone: calls are ignored, and both returning
 * calls give "0".
 */
namespace Soldevio.Core
{
    class PelviLioRecordInterfacePc : PelviLioRecordInterface
    {
        public override void SDKCall(string method, string param = null)
        {

        }

        public override string SDKCallWithReturn(string method, string param = null)
        {
            return "0";
        }

        public override string SDKLazyCall(string method, string param = null)
        {
            return "0";
        }
    }
}
