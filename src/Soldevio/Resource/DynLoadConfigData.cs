/*
 * protobuf-net contract mapping string keys to lists of UpdateFileInfo as field 1. The dictionary
 * starts empty rather than null. The extension object lets protobuf-net keep fields it does not
 * recognise across a read and write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;
using Soldevio.Core;

namespace Soldevio.Resource
{
    [Serializable, ProtoContract(Name = @"DynLoadConfigData")]
    public class DynLoadConfigData : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"dicResModules", DataFormat = DataFormat.Default)]
        public Dictionary<string, List<UpdateFileInfo>> dicResModules = new Dictionary<string, List<UpdateFileInfo>>();
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
