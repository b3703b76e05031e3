/*
 * protobuf-net contract that maps encrypted asset names to arrays of encrypted dependency names.
 * GetAllDependence is the read path: it encrypts the query to find the key, then decrypts each
 * stored entry into a new array. An unknown asset yields an empty array, never null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;
using Soldevio.Core;

namespace Soldevio.Resource
{
    [Serializable, ProtoContract(Name = @"ResDependeceConfig")]
    public class ResDependeceConfig : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"dicResDependece", DataFormat = DataFormat.Default)]
        public Dictionary<string, string[]> dicResDependece = new Dictionary<string, string[]>();

        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


        /// <summary>
        /// Keys are stored encrypted, so the name is encrypted before lookup. The result is a fresh
        /// array, which leaves the stored encrypted array untouched. For example, an asset with two
        /// stored dependencies returns two decrypted names in the same order.
        /// </summary>
        public string[] GetAllDependence(string strAssetName)
        {
            strAssetName = PelviLioUnityUtils.EncryptString(strAssetName);
            if (dicResDependece.ContainsKey(strAssetName))
            {
                string[] strArray = dicResDependece[strAssetName];
                string[] onlyArray = new string[strArray.Length];
                for(int i = 0, len = onlyArray.Length; i < len; i++)
                {
                    onlyArray[i] = PelviLioUnityUtils.DecryptString(strArray[i]);
                }
                return onlyArray;
            }
            return new string[0]; 
        }
    }
}
