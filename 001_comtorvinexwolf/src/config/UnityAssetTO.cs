/*
 * Protobuf-net contract for one asset, with id, path and bundle id in fields 1 to 3 and extension
 * pairs in field 1000. An extension object keeps unknown fields through a read-write cycle.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::ProtoBuf.ProtoContract(Name=@"UnityAssetTO")]
	[Serializable]
	public class UnityAssetTO : global::ProtoBuf.IExtensible
	{
		
		private string _id = "";
		private string _path = "";
		/// <summary>
		/// Defaults to "extra" rather than empty, matching the DefaultValue on bundle. A bundle of
		/// "extra" is therefore never written, and any message lacking field 3 reads back as
		/// "extra".
		/// </summary>
		private string _bundle = "extra";
		/// <summary>
		/// Getter-only and readonly, so reading a message adds its entries to this existing list.
		/// </summary>
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
		private IExtension extensionObject;
		public UnityAssetTO() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"path", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string path
		{
			get { return _path; }
			set { _path = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bundle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("extra")]
		public string bundle
		{
			get { return _bundle; }
			set { _bundle = value; }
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
