/*
 * Protobuf-net message for an emblem layer: a required id, an optional image id, and a repeated
 * list of StringKeyStringValuePairTO entries under tag 1000.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
	[global::ProtoBuf.ProtoContract(Name=@"EmblemLayerTO")]
	[Serializable]
	public class EmblemLayerTO : global::ProtoBuf.IExtensible
	{
		private string _id;
		private string _image = "";
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();

		/// <summary>
		/// IsRequired makes protobuf-net write id even when it holds a default value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"image", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string image
		{
			get { return _image; }
			set { _image = value; }
		}
		/// <summary>
		/// The property has no setter, so during deserialization protobuf-net adds entries to this
		/// existing readonly list instead of assigning a new one; an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1000, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
