/*
 * protobuf-net contract pairing a bundle name (field 1) with an asset name (field 2), both marked
 * required. It is the value type of MergeResConfigB.dicMerge, and the extension object holds
 * unrecognised fields.
 */
using System;
using ProtoBuf;
using Soldevio.Core;

namespace Soldevio.Resource
{
    [Serializable, ProtoContract(Name = @"MergeBundleConfigBVo")]
    public class MergeBundleConfigBVo : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"strBundle", DataFormat = DataFormat.Default)]
        public string strBundle;
        [ProtoMember(2, IsRequired = true, Name = @"strAssetName", DataFormat = DataFormat.Default)]
        public string strAssetName;
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
