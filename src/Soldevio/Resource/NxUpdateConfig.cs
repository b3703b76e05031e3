/*
 * protobuf-net contracts for an update manifest. Each UpdateFileInfo holds a file's name, md5,
 * size and a location bit set, and its boolean properties decode that bit set with the
 * UpdateFileTag constants. UpdateFileInfoDic carries three version strings and two name-keyed maps
 * of these entries, while UpdateFileInfoList carries a plain list. The IExtensible members let
 * protobuf-net keep fields this contract does not declare.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Soldevio.Resource {
	[Serializable, ProtoContract(Name = "UpdateFileInfo")]
	public class UpdateFileInfo : IExtensible{
		[ProtoMember(1, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name;
		[ProtoMember(2, IsRequired = true, Name = @"md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string md5;
		[ProtoMember(3, IsRequired = true, Name = @"size", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public long size;
		/// <summary>
		/// A bit set of UpdateFileTag flags, written as a plain signed integer. For example, 5 is
		/// InLocalPath (1) plus IsZip (4), so isInLocalPath and isZip are true while isLua is
		/// false.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int location;

		//是否zip压缩下载
		public bool isZip {
			get {
				// Each flag property masks location and compares the result with the flag, which
				// is true only when that bit is set.
				return (UpdateFileTag.IsZip == (UpdateFileTag.IsZip & location));
			}
		}
		//是否是lua代码下载
		public bool isLua {
			get {
				return (UpdateFileTag.IsLua == (UpdateFileTag.IsLua & location));
			}
		}
		//是否下载到本地目录
		public bool isInLocalPath {
			get {
				return (UpdateFileTag.InLocalPath == (UpdateFileTag.InLocalPath & location));
			}
		}
		//是否有下载条目
		public bool isDownSus {
			get {
				// An md5 of "0" marks an entry with nothing to download. Any other value,
				// including null, counts as downloadable.
				return "0" != md5;
			}
		}
		//需要比较MD5
		public bool wantCompareMd5 {
			get {
				// This one is inverted: it is true unless bit 16 is set. A location of 20 (IsZip
				// plus NoCompareMd5) therefore gives isZip true and wantCompareMd5 false.
				return !(UpdateFileTag.NoCompareMd5 == (UpdateFileTag.NoCompareMd5 & location));
			}
		}
		//动态加载
		public bool isDynRes {
			get {
				return (UpdateFileTag.DynLoad == (UpdateFileTag.DynLoad & location));
			}
		}
		//后台下载
		public bool issDownBackground {
			get {
				return (UpdateFileTag.IsDownBackground == (UpdateFileTag.IsDownBackground & location));
			}
		}

		 /// <summary>
		 /// Storage that protobuf-net fills with unknown fields, so they survive a read and write.
		 /// </summary>
		 IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name=@"UpdateFileInfoDic")]
	public class UpdateFileInfoDic : IExtensible{
		[ProtoMember(1, IsRequired = true, Name = @"strResVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string  strResVersion;
		[ProtoMember(2, IsRequired = true, Name = @"strAppVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string  strAppVersion;
		[ProtoMember(3, IsRequired = true, Name = @"strCodeVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string  strCodeVersion;
		[ProtoMember(4, IsRequired = true, Name = @"dicResInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Dictionary<string, UpdateFileInfo>  dicResInfo = new Dictionary<string, UpdateFileInfo>();
		[ProtoMember(5, IsRequired = true, Name = @"dicLuaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Dictionary<string, UpdateFileInfo>  dicLuaInfo = new Dictionary<string, UpdateFileInfo>();

		 IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}


	[Serializable, ProtoContract(Name=@"UpdateFileInfoList")]
	public class UpdateFileInfoList : IExtensible{

		//download res list
		[ProtoMember(1, IsRequired = true, Name = @"listResDown", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<UpdateFileInfo> listResDown = new List<UpdateFileInfo>();

		 IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Flag values for UpdateFileInfo.location. InStreamPath is 0, so the mask test cannot detect
	/// it: any location masked with 0 equals 0. A file counts as being in the stream path when the
	/// InLocalPath bit is clear.
	/// </summary>
	public class UpdateFileTag{
		/// <summary>
		/// 放在streamPath的文件
		/// </summary>
		public const int InStreamPath = 0;
		/// <summary>
		/// 放在localPath的文件
		/// </summary>
		public const int InLocalPath = 1;
		/// <summary>
		/// 动态加载文件
		/// </summary>
		public const int DynLoad = 2;
		/// <summary>
		/// 压缩文件
		/// </summary>
		public const int IsZip = 4;
		/// <summary>
		/// 下载的脚本代码
		/// </summary>
		public const int IsLua = 8;
		/// <summary>
		/// 不需要进行md5对比
		/// </summary>
		public const int NoCompareMd5 = 16;
		/// <summary>
		/// 后台下载
		/// </summary>
		public const int IsDownBackground = 32;
	}
}
