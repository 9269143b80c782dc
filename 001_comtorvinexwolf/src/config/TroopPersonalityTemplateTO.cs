/*
 * Protobuf-net contract for a troop personality: its id, an ordered list of speech bubble group
 * ids and a list of key/value extension pairs. The lists are getter-only and filled in place
 * during deserialization. TroopPersonalityTemplate turns the ids into group objects.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.IO;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using com.torvinex.wolf.config;
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TroopPersonalityTemplateTO")]
	public class TroopPersonalityTemplateTO : global::ProtoBuf.IExtensible
	{
		private string _id = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Holds ids, not groups. Duplicates and order are kept as read, and the runtime wrapper
		/// resolves each entry in that same order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _speechBubbleGroups = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(2, Name="speechBubbleGroups", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> speechBubbleGroups
		{
			get { return _speechBubbleGroups; }
		}
		private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(100, Name="extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		/// <summary>
		/// Keeps unrecognized wire fields, so writing the object back out preserves them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
