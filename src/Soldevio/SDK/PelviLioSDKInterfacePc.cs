/*
 * Implementation for the editor and desktop. It is used on every non-mobile platform, whether
 * isUseSDK is true or false. It never calls native code. Void calls are answered through
 * PelviLioSDKCallback with the same canned login, logout, exit, purchase and share results as the
 * no-SDK mobile classes, plus a clipboard copy. Returning calls give clipboard text, a fixed
 * keyboard height, the device identifier and empty SDK info. Unknown names do nothing or return an
 * empty string, and exceptions are logged, not rethrown.
 */
using UnityEngine;

namespace Soldevio.SDK
{
    public class PelviLioSDKInterfacePc : PelviLioSDKInterface
    {

        public PelviLioSDKInterfacePc() {
            Debug.Log("------SDKInterfacePc-------");
        }

        public override void Init() {
            Debug.Log("-----SDKInterfacePc Init-----");
            SDKCall("init");
        }

        /// <summary>
        /// There is no default case, so "init" from Init and any other unlisted name are silently
        /// ignored.
        /// </summary>
        public override void SDKCall(string method, string strJson = null)
        {
            try
            {
                switch (method)
                {
                    case "logout":
                        OnLogOut();
                        break;
                    case "login":
                        OnLogin();
                        break;
                    case "exit":
                        OnLogExit();
                        break;
                    case "buyItem":
                        OnBuyItem();
                        break;
                    case "uploadUserData":
                        OnUpdateUserData();
                        break;
                    case "buy":
                        OnBuy();
                        break;
                    case "facebookShare":
                        OnFacebookShare();
                        break;
                    case "copyTextToClipboard":
                        OnCopyTextToClipboard(strJson);
                        break;
                    case "sendFacebookInviteWithInviteIdArray":
                    case "facebookFriendsInGame":
                    case "facebookInvitableFriends":
                        break;
                }
            }
            catch (System.Exception exception)
            {
                LogOutError(exception.ToString());
            }
        }

        /// <summary>
        /// Unknown methods and caught exceptions both end at the empty string returned below.
        /// </summary>
        public override string SDKCallWithReturn(string method, string strJson = null)
        {
            try
            {
                switch (method)
                {
                    case "getTextFromClipboard":
                        return OnGetTextFromClipboard();

                    case "getKeyboardHeight":
                        // Fixed JSON reply; nothing is measured on this platform.
                        return "{\"height\" : 0.5}";
                    case "getUUID":
                        // Unity's device identifier, whereas the Android class asks
                        // PelviLioPlatformIterface for getUUID.
                        return SystemInfo.deviceUniqueIdentifier;
                    case "getSdkInfo":
                        // Empty ids here, while OnLogin sends channel "soldevio" and game id "1".
                        LitJson.JsonData _returnJD = new LitJson.JsonData();
                        _returnJD["game_channel_id"] = string.Empty;
                        _returnJD["channel_id"] = string.Empty;
                        _returnJD["game_id"] = string.Empty;
                        return _returnJD.ToJson();
                    default:
                        break;
                }
            }
            catch (System.Exception exception)
            {
                LogOutError(exception.ToString());
            }
            return string.Empty;            
        }

        void OnLogin()
        {
            // Same persistent LoginAccId scheme as the mobile no-SDK classes: UTC seconds followed
            // by a random 0 to 98, saved on first login.
            string strAccId = PlayerPrefs.GetString("LoginAccId", null);
            if (string.IsNullOrEmpty(strAccId))
            {
                strAccId = string.Format("{0}{1}{2}", PelviLioUnityUtils.secondsOfUTCNow, string.Empty, Random.Range(0, 99));
                PlayerPrefs.SetString("LoginAccId", strAccId);
            }

            LitJson.JsonData jd = new LitJson.JsonData();
            jd["uid"] = strAccId;
            jd["user_name"] = string.Empty;
            jd["isUseSDK"] = false;
            jd["game_id"] = "1";
            jd["channel_id"] = "soldevio";            
            jd["game_channel_id"] = "soldevio";
            jd["session_id"] = "session_id";

            PelviLioSDKCallback.Instance.LoginSus(jd.ToJson());
        }

        void OnLogOut()
        {
            // Passes null explicitly, which is also LogOut's default, so Lua receives an empty
            // string as on the mobile versions.
            PelviLioSDKCallback.Instance.LogOut(null);
        }

        void OnLogExit()
        {
            PelviLioSDKCallback.Instance.ShowExitUI(null);
        }

        void OnUpdateUserData()
        {
        }

        void OnBuy()
        {
            PelviLioSDKCallback.Instance.PayBack("{\"intResult\" : 3}");
        }

        void OnBuyItem()
        {
             
        }

        void OnCopyTextToClipboard(string str)
        {
            // Places str on the system clipboard through an IMGUI TextEditor;
            // OnGetTextFromClipboard reads it back from GUIUtility.systemCopyBuffer.
            TextEditor te = new TextEditor();
            te.text = str;
            te.OnFocus();
            te.Copy();
        }

        string OnGetTextFromClipboard()
        {
            return GUIUtility.systemCopyBuffer;
        }

        void OnFacebookShare()
        {
            PelviLioSDKCallback.Instance.FacebookShareBack("{\"intResult\" : 1}");
        }

        private void LogOutError(string msg)
        {
            Debug.LogError("--> SDK_CallPC --> Error: " + msg);
        }
    }
}
