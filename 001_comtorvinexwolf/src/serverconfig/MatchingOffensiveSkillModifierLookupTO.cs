/*
 * Defines the protobuf-net message for one offensive skill modifier entry: a string id, an
 * unsigned fromOffensivePower at tag 2, a float modifier at tag 3 and string key-value extensions
 * at tag 100. Unknown tags are kept in the extension object across a read and write round trip.
 */
namespace com.torvinex.wolf.serverconfig {

	using System;
	using System.Collections.Generic;
	
	using global::System.ComponentModel;
	using global::ProtoBuf;
	
	[Serializable(), global::ProtoBuf.ProtoContractAttribute(Name="MatchingOffensiveSkillModifierLookupTO")]
	public class MatchingOffensiveSkillModifierLookupTO : ProtoBuf.IExtensible {
		
		private global::ProtoBuf.IExtension extensionObject;
		
		private string _id = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string id {
		  get { return _id; }
		  set { _id = value; }
		}
		
		/// <summary>
		/// An unsigned varint that defaults to 0.
		/// </summary>
		private uint _fromOffensivePower = (uint)0;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="fromOffensivePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint fromOffensivePower {
		  get { return _fromOffensivePower; }
		  set { _fromOffensivePower = value; }
		}
		
		/// <summary>
		/// Defaults to 0.4, which a float cannot hold exactly. The initializer and the attribute
		/// both use (float)0.4, so they compare equal. FixedSize always writes four bytes.
		/// </summary>
		private float _modifier = (float)0.4;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="modifier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute((float)0.4)]
		public float modifier {
		  get { return _modifier; }
		  set { _modifier = value; }
		}
		
		/// <summary>
		/// A readonly, getter-only list that protobuf-net fills in place, so it is never null.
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
