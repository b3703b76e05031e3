/*
 * Gives the game one platform-specific object for native SDK calls, the device ID, channel info
 * and free disk space. Instance builds it lazily on first use, based on Application.platform.
 * Android calls methods by name on the current Unity activity through JNI. iPhone uses
 * iOSPlatformInterface. Every other platform gets a stub that returns fixed values.
 * IsEnoughFreeDisk is shared and relies on each subclass's GetFreeDiskSpace.
 */
using UnityEngine;
using LitJson;
using System;
namespace Soldevio.Core
{
    public class PelviLioAndroidPlatformInterface : PelviLioPlatformIterface
    {
        AndroidJavaObject m_jo;
        public PelviLioAndroidPlatformInterface()
            : base()
        {
            // The activity reference is fetched once and kept, while the class handle is released
            // straight away.
            using (AndroidJavaClass cls = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                m_jo = cls.GetStatic<AndroidJavaObject>("currentActivity");
            }
        }

        /// <summary>
        /// A null argument is sent as an empty string, and Java exceptions are logged and
        /// swallowed.
        /// </summary>
        public override void SDKCall(string method, string strJson = null)
        {
            try
            {
                m_jo.Call(method, strJson ?? string.Empty);
            }
            catch (Exception e)
            {
                LogOutError(e.ToString());
            }
        }

        /// <summary>
        /// Returns an empty string when the call throws.
        /// </summary>
        public override string SDKCallWithReturn(string method, string strJson = null)
        {
            try
            {
                return m_jo.Call<string>(method, strJson ?? string.Empty);
            }
            catch (Exception e)
            {
                LogOutError(e.ToString());
            }
            return string.Empty;
        }

        public override string GetUUID()
        {
            // Android sdk 2.3 以下需要申请权限android.permission.READ_PHONE_STATE
            return SystemInfo.deviceUniqueIdentifier;
        }

        public override string GetAppConfig()
        {
            return string.Empty;
        }

        public override string GetChannelInfo()
        {
            return SDKCallWithReturn("getSdkInfo", string.Empty);
        }

        protected override long GetFreeDiskSpace()
        {
            // An unparsable reply becomes long.MaxValue, so the disk check passes; this includes
            // the empty string from a failed call.
            var freeSize = SDKCallWithReturn("GetFreeDiskSpace", Application.persistentDataPath);

            long num;
            if (!long.TryParse(freeSize, out num))
                num = long.MaxValue;
            return num;
        }

        void LogOutError(string msg)
        {
            Debug.LogError("--> SDK_CallAndroid --> Error: " + msg);
        }
    }


    public class PelviLioPcPlatformInterface : PelviLioPlatformIterface
    {
        public override void SDKCall(string method, string strJson = null)
        {

        }
        public override string SDKCallWithReturn(string method, string strJson = null)
        {
            return string.Empty;
        }

        public override string GetUUID()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public override string GetAppConfig()
        {
            return string.Empty;
        }

        public override string GetChannelInfo()
        {
            // Returns fixed JSON with three keys, of which only channel_id has a value.
            JsonData data = new JsonData();
            data["game_channel_id"] = string.Empty;
            data["channel_id"] = "4";
            data["game_id"] = string.Empty;
            return data.ToJson();
        }

        protected override long GetFreeDiskSpace()
        {
            return long.MaxValue;
        }
    }

    public abstract class PelviLioPlatformIterface
    {
        /// <summary>
        /// Chosen once and then cached, so later calls never switch to another implementation.
        /// </summary>
        private static PelviLioPlatformIterface m_instance;
        public abstract void SDKCall(string method, string strJson = null);

        public abstract string SDKCallWithReturn(string method, string strJson = null);

        public abstract string GetUUID();

        public abstract string GetAppConfig();

        public abstract string GetChannelInfo();

        protected PelviLioPlatformIterface() { }

        public static PelviLioPlatformIterface Instance
        {
            get
            {
                if (m_instance == null)
                {
                    if (Application.platform == RuntimePlatform.Android)
                    {
                        m_instance = new PelviLioAndroidPlatformInterface();
                    }
                    else if (Application.platform == RuntimePlatform.IPhonePlayer)
                    {
                        m_instance = new iOSPlatformInterface();
                    }
                    else
                    {
                        m_instance = new PelviLioPcPlatformInterface();
                    }
                }
                return m_instance;
            }
        }


        public bool IsEnoughFreeDisk(long sizeBytes)
        {
            var freeSize = GetFreeDiskSpace();
            // The size is truncated to whole megabytes, doubled and padded by 20, then compared as
            // is with GetFreeDiskSpace's value. Example: 157286400 bytes is 150 MB, so free space
            // must exceed 320. Anything under 1 MB only needs more than 20.
            var size = sizeBytes / 1024 / 1024 * 2 + 20;
            Debug.LogFormat("fileSize: {0}, freeSize: {1}, isEnough: {2}", size, freeSize, freeSize > size);
            return freeSize > size;
        }

        /// <summary>
        /// The default reports unlimited space, so subclasses that do not override it always pass
        /// IsEnoughFreeDisk.
        /// </summary>
        protected virtual long GetFreeDiskSpace()
        {
            return long.MaxValue;
        }
    }

}
