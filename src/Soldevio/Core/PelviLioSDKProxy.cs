/*
 * Proxy registered as "SDK" whose OnRegister reads the SDK interface and callback singletons. Each
 * Instance getter creates its object on first use, so registering this proxy also builds them if
 * they don't exist yet.
 */
using UnityEngine;
using LitJson;
using Soldevio.SDK;

namespace Soldevio.Core
{
    public class PelviLioSDKProxy : NhBasicProxy
    {
        Soldevio.SDK.PelviLioSDKInterface sdkInterface = null;
        Soldevio.SDK.PelviLioSDKCallback callback = null;

        public PelviLioSDKProxy()
            : base("SDK")
        {

        }

        protected override void OnRegister()
        {
            base.OnRegister();
            sdkInterface = Soldevio.SDK.PelviLioSDKInterface.Instance;
            callback = Soldevio.SDK.PelviLioSDKCallback.Instance;
        }

        protected override void OnUnRegister()
        {
            base.OnUnRegister();
        }
	}
}
