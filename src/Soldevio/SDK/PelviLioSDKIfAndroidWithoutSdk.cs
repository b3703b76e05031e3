/*
 * Android interface chosen when UpdateParmsData.isUseSDK is false. It answers SDK requests locally
 * rather than through native code: login, logout, exit, purchase and share are completed by
 * calling PelviLioSDKCallback handlers with fixed payloads, so the Lua flows still run. Names it
 * has no case for fall through to the base Android class and on to PelviLioPlatformIterface. Any
 * exception thrown while handling a call is caught and logged, not rethrown.
 */
using UnityEngine;
using System;
using LitJson;

namespace Soldevio.SDK
{
    public class PelviLioSDKIfAndroidWithoutSdk : PelviLioSDKInterfaceAndroid
    {
        public PelviLioSDKIfAndroidWithoutSdk()
        {
        }

        /// <summary>
        /// Role, server and Facebook friend methods hit empty cases and do nothing. Only unlisted
        /// names, such as "init" from Init or "copyTextToClipboard", reach base.SDKCall.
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

                    case "buy":
                        OnBuy();
                        break;
                    case "exit":
                        OnLogExit();
                        break;
                    case "uploadUserData":
                        OnUpdateUserData();
                        break;
                    case "buyItem":
                        OnBuyItem();
                        break;
                    case "facebookShare":
                        OnFacebookShare();
                        break;
                    case "createGameRole":
                    case "selectGameServer":
                    case "roleLevelUpgrade":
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
        /// The account id is generated once and kept in PlayerPrefs under LoginAccId, then reused
        /// on later logins. A new id joins the current UTC seconds with a random 0 to 98, since the
        /// int Range upper bound is exclusive. For example, seconds 123456 and 7 give "1234567";
        /// the middle empty string adds nothing.
        /// </summary>
        void OnLogin()
        {
            string strAccId = PlayerPrefs.GetString("LoginAccId", null);
            if (string.IsNullOrEmpty(strAccId))
            {
                strAccId = string.Format("{0}{1}{2}", PelviLioUnityUtils.secondsOfUTCNow, string.Empty, UnityEngine.Random.Range(0, 99));
                PlayerPrefs.SetString("LoginAccId", strAccId);
            }

            // Login JSON with isUseSDK false and fixed channel and game ids, handed to LoginSus as
            // a successful login.
            JsonData jd = new JsonData();
            jd["uid"] = strAccId;
            jd["session_id"] = "session_id";
            jd["isUseSDK"] = false;
            jd["game_id"] = "1";
            jd["channel_id"] = "soldevio";           
            jd["user_name"] = string.Empty;
            jd["game_channel_id"] = "soldevio";

            PelviLioSDKCallback.Instance.LoginSus(jd.ToJson());
        }

        void OnLogOut()
        {
            PelviLioSDKCallback.Instance.LogOut();
        }

        void OnLogExit()
        {
            PelviLioSDKCallback.Instance.ShowExitUI();
        }

        void OnUpdateUserData()
        {
        }

        void OnBuy()
        {
            // Reports a purchase result of intResult 3 without any payment step.
            PelviLioSDKCallback.Instance.PayBack("{\"intResult\" : 3}");
        }

        void OnBuyItem()
        {
        }

        void OnFacebookShare()
        {
            // Share result of intResult 1, sent immediately.
            PelviLioSDKCallback.Instance.FacebookShareBack("{\"intResult\" : 1}");
        }

        private void LogOutError(string msg)
        {
            Debug.LogError("--> SDK_CallAndroid --> Error: " + msg);
        }
    }
}
