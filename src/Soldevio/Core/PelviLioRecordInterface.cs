/*
 * Abstract bridge to the native recording SDK, with one lazily created instance per process. The
 * platform is chosen by Application.platform on first access: Android and iPhone get their own
 * versions, and every other platform, including the editor, gets the PC version.
 */
using UnityEngine;
namespace Soldevio.Core
{
    public abstract class PelviLioRecordInterface
    {
        public static PelviLioRecordInterface Instance
        {
            get
            {
                if (_instance == null)
                {
                    switch (Application.platform)
                    {
                        case RuntimePlatform.Android:
                            _instance = new PelviLioRecordInterfaceAndroid();
                            break;
                        case RuntimePlatform.IPhonePlayer:
                            _instance = new PelviLioRecordInterfaceIOS();
                            break;
                        default:
                            _instance = new PelviLioRecordInterfacePc();
                            break;
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Clears the cached instance so the next Instance access builds a new one, which on
        /// Android fetches the current activity again.
        /// </summary>
        public static void Reset()
        {
            _instance = null;
        }

        private static PelviLioRecordInterface _instance=null;

        public abstract void SDKCall(string method, string param = null);

        public abstract string SDKLazyCall(string method, string param = null);

        public abstract string SDKCallWithReturn(string method, string param = null);
    }
}
