/*
 * Abstract SDK facade whose single instance is created on first read of Instance. That first read
 * picks the implementation from UpdateParmsData.isUseSDK and Application.platform, and the choice
 * is kept until Reset clears it. isUseSDK must therefore be set before the first read; changing it
 * afterwards has no effect until Reset is called.
 */
using UnityEngine;

namespace Soldevio.SDK
{
    public abstract class PelviLioSDKInterface {
    
        private static PelviLioSDKInterface m_instance;

        public static PelviLioSDKInterface Instance {
            get {
				if (m_instance == null) {
                    if (Soldevio.Resource.UpdateParmsData.isUseSDK)
                    {
						switch (Application.platform) 
                    	{
	                        case RuntimePlatform.Android:                        
	                            m_instance = new PelviLioSDKInterfaceAndroid();
	                            break;
	                        case RuntimePlatform.IPhonePlayer:                        
	                            m_instance = new PelviLioSDKInterfaceIOS();
	                            break;
	                        default:
	                            // Every non-mobile platform gets the PC implementation, whether
	                            // isUseSDK is true or false.
	                            m_instance = new PelviLioSDKInterfacePc();
	                            break;
                    	}
                    }
                    else {
						switch (Application.platform) 
						{
						    case RuntimePlatform.Android:                        
						        m_instance = new PelviLioSDKIfAndroidWithoutSdk();
						        break;
						    case RuntimePlatform.IPhonePlayer:                        
						        m_instance = new PelviLioSDKIfIOSWithoutSdk();
						        break;
						    default:
						        m_instance = new PelviLioSDKInterfacePc();
						        break;
						}
                    }
				}
                return m_instance;
            }
        }
    
        /// <summary>  
        /// 释放SDK，为了可以切换账号。  
        /// </summary>  
        public static void Reset() {
            // The next Instance read builds a new implementation and reads isUseSDK again.
            m_instance=null;
        }
    
        public abstract void Init();
    
        public abstract void SDKCall(string method,string strJson=null);
		public abstract string SDKCallWithReturn(string method,string strJson=null);
    }
}
