/*
 * Routes platform SDK calls on iOS to native functions linked into the app, using the __Internal
 * DllImport entry points SendAction and SendActionWithReturn. Exceptions are logged through
 * LogOutError, and for calls that return a value they turn into an empty string. The UUID, app
 * config, channel info and free disk space queries all go through SDKCallWithReturn.
 */
using System.Runtime.InteropServices;
using UnityEngine;

namespace Soldevio.Core {
    public class iOSPlatformInterface : PelviLioPlatformIterface {
        public iOSPlatformInterface() { }
        [DllImport("__Internal", EntryPoint = "SendAction")]
        public static extern void SendAction(string title, string msg);
        [DllImport("__Internal", EntryPoint = "SendActionWithReturn")]
        public static extern string SendActionWithReturn(string title, string msg);

        public override void SDKCall(string method, string strJson = null) {
            try {
                SendAction(method, strJson ?? string.Empty);
            } catch (System.Exception e) {
                LogOutError(e.ToString());
            }
        }

        public override string SDKCallWithReturn(string method, string strJson = null) {
            try {
                // getKeyboardHeight is answered in managed code from TouchScreenKeyboard.area and
                // formatted with the invariant culture, so the height uses a dot decimal, e.g.
                // {"height" : 216.5}.
                if ("getKeyboardHeight" == method) {
                    return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{{\"height\" : {0}}}", TouchScreenKeyboard.area.height);
                }
                return SendActionWithReturn(method, strJson ?? string.Empty);
            } catch (System.Exception e) {
                LogOutError(e.ToString());
            }
            return string.Empty;
        }

        public override string GetUUID() {
            return SDKCallWithReturn("getUUID", null);
        }

        public override string GetAppConfig() {
            return SDKCallWithReturn("getAppConfig", null);
        }
        public override string GetChannelInfo() {
            return SDKCallWithReturn("getSdkInfo", string.Empty);
        }

        protected override long GetFreeDiskSpace() {
            var freeSize = SDKCallWithReturn("GetFreeDiskSpace", Application.persistentDataPath);
            long num;
            // A reply that does not parse as a long, including the empty string returned after an
            // error, is reported as long.MaxValue.
            if (!long.TryParse(freeSize, out num)) {
                num = long.MaxValue;
            }
            return num;
        }

        void LogOutError(string msg) {
            Debug.LogError("--> SDK_CallIOS --> Error: " + msg);
        }
    }
}
