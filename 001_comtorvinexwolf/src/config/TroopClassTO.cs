/*
 * Protobuf-net contract for a troop class as stored in config: string id, name and icon reference,
 * a leader flag, a sort order and key/value extensions. Each optional field carries a DefaultValue
 * matching its initializer, so a value equal to that default is left off the wire and an absent
 * field reads back as the default. TroopClass wraps an instance and turns the icon string into an
 * asset.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.IO;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using com.torvinex.wolf.config;
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TroopClassTO")]
	public class TroopClassTO : global::ProtoBuf.IExtensible
	{
		private string _id = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = "";
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private bool _isLeader = default(bool);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="isLeader", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isLeader
		{
			get { return _isLeader; }
			set { _isLeader = value; }
		}
		private int _sortOrder = default(int);
		/// <summary>
		/// ZigZag encoding keeps negative sort orders short on the wire; whatever writes this data
		/// must use the same encoding for tag 4, or values decode wrongly.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="sortOrder", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sortOrder
		{
			get { return _sortOrder; }
			set { _sortOrder = value; }
		}
		private string _icon = "";
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(100, Name="extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		/// <summary>
		/// Backs IExtensible: tags read from the wire that this contract doesn't declare are stored
		/// here, so re-serializing keeps them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
