/*
 * Protobuf-net contract for an asset bundle record, with id, core flag and download priority in
 * fields 1, 2 and 4 and key/value extension pairs in field 1000. Unknown wire fields are kept in
 * the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::ProtoBuf.ProtoContract(Name=@"UnityAssetBundleTO")]
	[Serializable]
	public class UnityAssetBundleTO : global::ProtoBuf.IExtensible
	{
		
		private string _id = "";
		private bool _core = false;
		private int _autoDownloadPriority = (int)0;
		/// <summary>
		/// Readonly and exposed without a setter, so deserialization appends entries into this same
		/// list instead of replacing it.
		/// </summary>
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
		private IExtension extensionObject;
		public UnityAssetBundleTO() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"core", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool core
		{
			get { return _core; }
			set { _core = value; }
		}
		/// <summary>
		/// ZigZag keeps negative priorities short: -1 is written as 1 and 1 as 2, each a one-byte
		/// varint, where a plain varint would spend ten bytes on -1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"autoDownloadPriority", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int autoDownloadPriority
		{
			get { return _autoDownloadPriority; }
			set { _autoDownloadPriority = value; }
		}
		[global::ProtoBuf.ProtoMember(1000, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
