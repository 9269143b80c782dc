/*
 * Defines the protobuf-net message for one skill transfer K entry: a string id, an unsigned
 * fromOffensivePower at tag 2 and a float skillTransferK at tag 3, with extensions at tag 100. Its
 * skillTransferK default of 16 matches the default of the field with the same name in
 * MatchMakingConfigTO.
 */
namespace com.torvinex.wolf.serverconfig {

	using System;
	using System.Collections.Generic;
	
	using global::System.ComponentModel;
	using global::ProtoBuf;
	
	[Serializable(), global::ProtoBuf.ProtoContractAttribute(Name="MatchingSkillTransferKLookupTO")]
	public class MatchingSkillTransferKLookupTO : ProtoBuf.IExtensible {
		
		private global::ProtoBuf.IExtension extensionObject;
		
		private string _id = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string id {
		  get { return _id; }
		  set { _id = value; }
		}
		
		private uint _fromOffensivePower = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="fromOffensivePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint fromOffensivePower {
		  get { return _fromOffensivePower; }
		  set { _fromOffensivePower = value; }
		}
		
		/// <summary>
		/// FixedSize writes exactly four bytes. Because 16 is exact in a float, the initializer and
		/// DefaultValue compare equal, and a message without tag 3 reads back as 16.
		/// </summary>
		private float _skillTransferK = (float)16;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="skillTransferK", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute((float)16)]
		public float skillTransferK {
		  get { return _skillTransferK; }
		  set { _skillTransferK = value; }
		}
		
		/// <summary>
		/// Protobuf-net appends decoded extensions to this readonly list instead of replacing it.
		/// </summary>
		private readonly List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> _extensions = new List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMemberAttribute(100, Name="extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> extensions {
			get { return _extensions; }
		}
	
		/// <summary>
		/// Creates the extension store lazily when asked, which keeps unknown tags across a read
		/// and write.
		/// </summary>
		global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
