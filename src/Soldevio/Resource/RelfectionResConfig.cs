/*
 * protobuf-net contract with a single string-to-string map as field 1, which starts empty.
 * GetExtensionObject lets protobuf-net keep fields it does not recognise.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Soldevio.Core;

namespace Soldevio.Resource
{
    [Serializable, ProtoContract(Name = @"RelfectionResConfig")]
    public class RelfectionResConfig : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"dicRealRes", DataFormat = DataFormat.Default)]
        public Dictionary<string, string> dicRealRes = new Dictionary<string, string>();
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
