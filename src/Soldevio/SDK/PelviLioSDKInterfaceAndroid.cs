/*
 * Android implementation that forwards every call to PelviLioPlatformIterface. getUUID is the only
 * method routed to GetUUID instead of the generic returning call.
 */
using UnityEngine;

namespace Soldevio.SDK
{
    public class PelviLioSDKInterfaceAndroid : PelviLioSDKInterface
    {

        private AndroidJavaObject m_jo = null;

        public PelviLioSDKInterfaceAndroid() {
            Debug.Log("------SDKInterfaceAndroid-------");
        }

		/// <summary>  
		/// 由于第三方SDK的初始化工作有Exception风险，而该处是开机进入游戏的代码段，抛异常会引起切换账号出现闪退。因此提出来单独初始化方法，方便上层调用。  
		/// </summary>  
		public override void Init() {
			Debug.Log("-----SDKInterfaceAndroid Init-----");
			// Virtual call: in the no-SDK subclass "init" has no case, so it takes the default
			// branch back into this class's forwarding.
			SDKCall ("init");
		}

        public override void SDKCall(string method,string strJson=null) {
            Soldevio.Core.PelviLioPlatformIterface.Instance.SDKCall(method, strJson);
        }

		public override string SDKCallWithReturn(string method,string strJson=null) {
            if ("getUUID" == method)
            {
                return Soldevio.Core.PelviLioPlatformIterface.Instance.GetUUID();
            }
            return Soldevio.Core.PelviLioPlatformIterface.Instance.SDKCallWithReturn(method, strJson);
		}
    }
}
