/*
 * Forwards record calls to the current Android activity through JNI. The constructor caches the
 * activity from UnityPlayer.currentActivity, and each call invokes the Java method of the given
 * name on it with one string argument or none. Exceptions are logged instead of thrown.
 */
using System;
using LitJson;
using UnityEngine;

namespace Soldevio.Core
{
    class PelviLioRecordInterfaceAndroid : PelviLioRecordInterface
    {
        private AndroidJavaObject _jo;

        public PelviLioRecordInterfaceAndroid()
        {
            using (var unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                _jo = unityPlayer.GetStatic<AndroidJavaObject>(@"currentActivity");
            }
        }

        public override void SDKCall(string method, string param = null)
        {
            try
            {
                if (param != null)
                    _jo.Call(method, param);
                else 
                    _jo.Call(method);
            }
            catch (Exception e)
            {
                Debug.LogError(@"--> Record AndroidCall Error : " + e);
            }
        }

        public override string SDKCallWithReturn(string method, string param = null)
        {
            try
            {
                if (param != null)
                    return _jo.Call<string>(method, param);
                
                return _jo.Call<string>(method);
            }
            catch (Exception e)
            {
                Debug.LogError(@"--> Record AndroidCall Error : " + e);
                // On failure the caller gets "0", the same value the PC version always returns.
                return "0";
            }
        }
        public override string SDKLazyCall(string method, string param = null)
        {
            // Wraps the target method name and its parameter in JSON as {"params": ..., "method":
            // ...}. It then calls the single Java method named by LuaToRecord_LazyCall, so one
            // Java entry point receives both. A null parameter is sent as an empty string.
            JsonData table = new JsonData();
            table["params"]=param ?? string.Empty;
            table["method"] = method;
            return SDKCallWithReturn(CallMethodConfig.LuaToRecord_LazyCall,table.ToJson());
        }
    }
}
