/*
 * Protocol Buffers contracts, via protobuf-net, for a table that maps a string key to a list of
 * dependency entries. Each entry holds a path, an integer resource type and a resource path. Field
 * numbers 1 to 3 identify the fields in serialized data, so renumbering them breaks existing data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

[Serializable]
[ProtoContract(Name = @"UIDepInfoConfigVo")]
public class UIDepInfoConfigVo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name = @"strPath", DataFormat = DataFormat.Default)]
   	public string strPath;
	/// <summary>
	/// TwosComplement stores the int as a plain varint.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name = @"intResType", DataFormat = DataFormat.TwosComplement)]
   	public int intResType;
	[ProtoMember(3, IsRequired = true, Name = @"strResPath", DataFormat = DataFormat.Default)]
   	public string strResPath; 
	   private IExtension extensionObject;

	/// <summary>
	/// Keeps fields that are not part of this contract, so they survive being read and written
	/// back.
	/// </summary>
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

[Serializable]
[ProtoContract(Name = @"UIDependConfig")]
public class UIDependConfig : IExtensible
{
	public UIDependConfig()
	{
	}
	
	/// <summary>
	/// Starts as an empty map so that deserialization can add entries to it.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name = @"dicUI", DataFormat = DataFormat.Default)]
	public System.Collections.Generic.Dictionary<string,System.Collections.Generic.List<UIDepInfoConfigVo>> dicUI = new System.Collections.Generic.Dictionary<string,System.Collections.Generic.List<UIDepInfoConfigVo>>();
   	private IExtension extensionObject;

	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
