/*
 * iOS implementation that passes both kinds of call unchanged to PelviLioPlatformIterface, with no
 * special case for getUUID.
 */
using UnityEngine;

namespace Soldevio.SDK
{
    public class PelviLioSDKInterfaceIOS : PelviLioSDKInterface
    {

        public PelviLioSDKInterfaceIOS() {
        }

        public override void Init() {
			Debug.Log("-----SDKInterfaceAndroid Init-----");
			SDKCall ("init");
		}

        public override void SDKCall(string method,string strJson=null) {
            Soldevio.Core.PelviLioPlatformIterface.Instance.SDKCall(method,strJson);
        }
        public override string SDKCallWithReturn(string method, string strJson = null)
        {
            return Soldevio.Core.PelviLioPlatformIterface.Instance.SDKCallWithReturn(method, strJson);
        }
    }
}
