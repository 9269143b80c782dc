/*
 * Protobuf-net contract for a health-triggered ability effect: an optional health range, a
 * percentage flag, an ammo count, a list of ability ids and two single ability ids. Each optional
 * field's initializer matches its DefaultValue. Protobuf-net leaves a value equal to DefaultValue
 * off the wire, and the reader's initializer supplies it back.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	
	[Serializable, ProtoContract(Name=@"AbilityOnHealthEffectTO")]
	public class AbilityOnHealthEffectTO : IExtensible {
		
		private IExtension extensionObject;
		
		private FloatRangeTO _healthRange = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name=@"healthRange", DataFormat = DataFormat.Default)]
		public FloatRangeTO healthRange {
			get { return _healthRange; }
			set { _healthRange = value; }
		}
				
		/// <summary>
		/// Defaults to true, so a message that omits tag 2 reads back with percentage set.
		/// </summary>
		private bool _percentage = true;
		[global::System.ComponentModel.DefaultValue(true)]
		[ProtoMember(2, IsRequired = false, Name=@"percentage", DataFormat = DataFormat.Default)]
		public bool percentage {
			get { return _percentage; }
			set { _percentage = value; }
		}
				
		private uint _ammo = 0;
		[global::System.ComponentModel.DefaultValue(0L)]
		[ProtoMember(3, IsRequired = false, Name=@"ammo", DataFormat = DataFormat.FixedSize)]
		public uint ammo {
			get { return _ammo; }
			set { _ammo = value; }
		}
				
		private readonly List<string> _abilities = new List<string>();
		[ProtoMember(4, Name=@"abilities", DataFormat = DataFormat.Default)]
		public List<string> abilities {
			get { return _abilities; }
		}
				
		private string _abilityFromParent = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(5, IsRequired = false, Name=@"abilityFromParent", DataFormat = DataFormat.Default)]
		public string abilityFromParent {
			get { return _abilityFromParent; }
			set { _abilityFromParent = value; }
		}
				
		private string _abilityToParent = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(6, IsRequired = false, Name=@"abilityToParent", DataFormat = DataFormat.Default)]
		public string abilityToParent {
			get { return _abilityToParent; }
			set { _abilityToParent = value; }
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
