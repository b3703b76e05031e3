/*
 * protobuf-net contract holding a string-keyed map of MergeBundleConfigBVo entries (field 1) and
 * the hasRelfectionRes flag (field 2). The map starts empty rather than null, and
 * GetExtensionObject lets protobuf-net keep fields it does not recognise.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Soldevio.Resource
{
    [Serializable, ProtoContract(Name = @"MergeResConfigB")]
    public class MergeResConfigB : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"dicMerge", DataFormat = DataFormat.Default)]
        public Dictionary<string, MergeBundleConfigBVo> dicMerge = new Dictionary<string, MergeBundleConfigBVo>();
        [ProtoMember(2, IsRequired = true, Name = @"hasRelfectionRes", DataFormat = DataFormat.Default)]
        public bool hasRelfectionRes;
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
