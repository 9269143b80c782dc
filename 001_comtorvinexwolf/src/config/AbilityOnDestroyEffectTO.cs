/*
 * Protobuf-net contract for an on-destroy effect: a repeated list of ability ids plus two optional
 * flags. Tag numbers, not declaration order, identify each field on the wire. Unknown fields are
 * kept in the extension object, so they survive a read followed by a rewrite.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	
	[Serializable, ProtoContract(Name=@"AbilityOnDestroyEffectTO")]
	public class AbilityOnDestroyEffectTO : IExtensible {
		
		private IExtension extensionObject;
		
		private readonly List<string> _abilities = new List<string>();
		[ProtoMember(1, Name=@"abilities", DataFormat = DataFormat.Default)]
		public List<string> abilities {
			get { return _abilities; }
		}
				
		/// <summary>
		/// Initializer and DefaultValue are both true, so a message that omits tag 4 reads back as
		/// true.
		/// </summary>
		private bool _useOriginalCaster = true;
		[global::System.ComponentModel.DefaultValue(true)]
		[ProtoMember(4, IsRequired = false, Name=@"useOriginalCaster", DataFormat = DataFormat.Default)]
		public bool useOriginalCaster {
			get { return _useOriginalCaster; }
			set { _useOriginalCaster = value; }
		}
				
		private bool _giveExtraMana = false;
		[global::System.ComponentModel.DefaultValue(false)]
		[ProtoMember(2, IsRequired = false, Name=@"giveExtraMana", DataFormat = DataFormat.Default)]
		public bool giveExtraMana {
			get { return _giveExtraMana; }
			set { _giveExtraMana = value; }
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
