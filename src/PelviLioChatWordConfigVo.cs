/*
 * Defines a protobuf-net message that carries a list of words as field 1. Through IExtensible it
 * keeps its extension data in extensionObject, so unknown fields read from the wire can be stored
 * with the instance.
 */
using System.Collections.Generic;

[System.Serializable]
[ProtoBuf.ProtoContract(Name = "PelviLioChatWordConfigVo")]
public class PelviLioChatWordConfigVo : ProtoBuf.IExtensible
{
    private ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Only members marked ProtoMember are part of the contract, so the strLua fields below are
    /// never serialized.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = "listWord", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<string> listWord = new List<string>();

    protected string strLua = "====21";
    protected string strLua2 = "====22";
    protected string strLua3 = "====23";
    protected string strLua4 = "====24";
    protected string strLua5 = "====25";

    /// <summary>
    /// Creates the extension store on demand, only when createIfMissing is true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
