/*
 * iOS version of the record interface in which no call reaches native code. SDKCall has no effect,
 * SDKCallWithReturn returns an empty string, and SDKLazyCall passes straight through to it.
 */
using System;
using Soldevio.Core;
using UnityEngine;

namespace Soldevio.Core
{
    class PelviLioRecordInterfaceIOS : PelviLioRecordInterface
    {
        public override void SDKCall(string method, string param = null)
        {
            try
            {
            }
            catch (Exception e)
            {
                Debug.LogError(@"--> Record SDKCall Error : " + e);
            }
        }

        public override string SDKCallWithReturn(string method, string param = null)
        {
            try
            {
            }
            catch (Exception e)
            {
                Debug.LogError("--> Record SDKCallWithReturn Error : " + e);
            }
            // Callers get an empty string here, not the "0" that the Android and PC versions
            // return.
            return string.Empty;
        }
        public override string SDKLazyCall(string method, string param = null)
        {
            return SDKCallWithReturn(method,param);
        }
    }
}
