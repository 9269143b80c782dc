/*
 * Protobuf contract for an upgrade limit: a required id, optional workshop and troop class ids, an
 * optional maximum level, and key/value extensions. Optional members start at values equal to
 * their DefaultValue attributes, so an empty message yields "", "" and 0. Protobuf-net leaves
 * members holding those defaults off the wire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[Serializable, ProtoContract(Name = @"TroopUpgradeLimitTO")]
	public class TroopUpgradeLimitTO : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// No initializer, so id is null until set or read.
		/// </summary>
		private string _id;
		private global::ProtoBuf.IExtension extensionObject;
		
		public TroopUpgradeLimitTO()
		{}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _workshop = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"workshop", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string workshop
		{
			get { return _workshop; }
			set { _workshop = value; }
		}
		private string _troopClass = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"troopClass", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string troopClass
		{
			get { return _troopClass; }
			set { _troopClass = value; }
		}
		private int _maxLevel = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxLevel
		{
			get { return _maxLevel; }
			set { _maxLevel = value; }
		}
		/// <summary>
		/// Tag 1000 needs a two-byte key: (1000 &lt;&lt; 3) | 2 = 8002, which exceeds the 127 a
		/// single varint byte holds. The list is get-only and filled in place during
		/// deserialization.
		/// </summary>
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(1000, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		
		[DebuggerNonUserCode]
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
