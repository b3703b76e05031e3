/*
 * iOS counterpart of the no-SDK Android interface, chosen when isUseSDK is false on an iPhone
 * player. It answers login, logout, exit, buy and share locally through PelviLioSDKCallback, with
 * the same fixed payloads as the Android version, and logs any exception instead of rethrowing.
 * Unlike the Android version it has no cases for "createGameRole", "selectGameServer" or
 * "roleLevelUpgrade". Those names therefore take the default branch into the base iOS class and
 * are forwarded to PelviLioPlatformIterface.
 */
using UnityEngine;

namespace Soldevio.SDK
{
    public class PelviLioSDKIfIOSWithoutSdk : PelviLioSDKInterfaceIOS
    {
        public PelviLioSDKIfIOSWithoutSdk()
        {
        }

        /// <summary>
        /// Only the three Facebook friend methods are ignored here; every other unlisted name
        /// reaches base.SDKCall.
        /// </summary>
        public override void SDKCall(string method, string strJson = null)
        {
            try
            {
                switch (method)
                {

                    case "uploadUserData":
                        OnUpdateUserData();
                        break;
                    case "logout":
                        OnLogOut();
                        break;
                    case "login":
                        OnLogin();
                        break;
                    case "exit":
                        OnLogExit();
                        break;
                    case "buy":
                        OnBuy();
                        break;
                    case "facebookShare":
                        OnFacebookShare();
                        break;
                    case "buyItem":
                        OnBuyItem();
                        break;
                    case "sendFacebookInviteWithInviteIdArray":
                    case "facebookFriendsInGame":
                    case "facebookInvitableFriends":
                        break;
                    default:
                        base.SDKCall(method, strJson);
                        break;
                }
            }
            catch (System.Exception exception)
            {
                LogOutError(exception.ToString());
            }
        }

        /// <summary>
        /// Shares the LoginAccId PlayerPrefs key with the other interfaces, so an id created under
        /// one interface is reused by any other on the same device.
        /// </summary>
        void OnLogin()
        {
            string strAccId = PlayerPrefs.GetString("LoginAccId", null);
            if (string.IsNullOrEmpty(strAccId))
            {
                // Random.Range(0, 99) with int arguments yields 0 to 98; the id is the UTC seconds
                // followed by that number.
                strAccId = string.Format("{0}{1}{2}", PelviLioUnityUtils.secondsOfUTCNow, string.Empty, Random.Range(0, 99));
                PlayerPrefs.SetString("LoginAccId", strAccId);
            }

            LitJson.JsonData jd = new LitJson.JsonData();
            jd["uid"] = strAccId;
            jd["user_name"] = string.Empty;
            jd["game_id"] = "1";
            jd["channel_id"] = "soldevio";
            jd["isUseSDK"] = false;
            jd["session_id"] = "session_id";
            jd["game_channel_id"] = "soldevio";

            PelviLioSDKCallback.Instance.LoginSus(jd.ToJson());
        }

        void OnFacebookShare()
        {
            PelviLioSDKCallback.Instance.FacebookShareBack("{\"intResult\" : 1}");
        }

        void OnLogExit()
        {
            PelviLioSDKCallback.Instance.ShowExitUI();
        }

        void OnUpdateUserData()
        {
        }

        void OnLogOut()
        {
            PelviLioSDKCallback.Instance.LogOut();
        }

        void OnBuyItem()
        {
        }


        void OnBuy()
        {
            // Same fixed intResult 3 purchase reply as the Android and PC versions.
            PelviLioSDKCallback.Instance.PayBack("{\"intResult\" : 3}");
        }

        private void LogOutError(string msg)
        {
            Debug.LogError("--> SDK_CallIOS --> Error: " + msg);
        }
    }
}
