/*
 * Defines the protobuf-net message for a campaign match entry. Each property maps to a wire tag,
 * and its field initializer is the value a reader keeps when that tag is absent. Tags this class
 * does not declare are held through the IExtensible extension object, so they survive a read and
 * write round trip.
 */
namespace com.torvinex.wolf.serverconfig {

	using System;
	using System.Collections.Generic;
	
	using global::System.ComponentModel;
	using global::ProtoBuf;
	
	[Serializable(), global::ProtoBuf.ProtoContractAttribute(Name="MatchMakingCampaignMatchTO")]
	public class MatchMakingCampaignMatchTO : ProtoBuf.IExtensible {
		
		private global::ProtoBuf.IExtension extensionObject;
		
		private string _id = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string id {
		  get { return _id; }
		  set { _id = value; }
		}
		
		/// <summary>
		/// ZigZag encoding keeps small negative values short: -1 is written as varint 1 instead of
		/// taking ten bytes.
		/// </summary>
		private int _attackSuccess = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="attackSuccess", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int attackSuccess {
		  get { return _attackSuccess; }
		  set { _attackSuccess = value; }
		}
		
		/// <summary>
		/// Tag 5 is declared before tag 3. Tags, not declaration order, identify fields on the
		/// wire, so renumbering a property breaks data already written.
		/// </summary>
		private int _tutorialGroup = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="tutorialGroup", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int tutorialGroup {
		  get { return _tutorialGroup; }
		  set { _tutorialGroup = value; }
		}
		
		private string _village = "";
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="village", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string village {
		  get { return _village; }
		  set { _village = value; }
		}
		/// <summary>
		/// The list is getter-only, so protobuf-net adds decoded items to this existing instance.
		/// Because the field is readonly and initialized, it is never null.
		/// </summary>
		private readonly List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> _extensions = new List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMemberAttribute(100, Name="extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> extensions {
			get { return _extensions; }
		}
	
		global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
