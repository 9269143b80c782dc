/*
 * Reads a guard's sleep settings from a SleepingGuardEffectTO protobuf message and exposes them
 * through SleepingGuardEffect. The two ability ids are turned into AbilityTemplate objects through
 * the GameConfig root, while awakeRange passes straight through. The ability lookups run on every
 * property read rather than at Populate time, so they reflect root's state at the moment of
 * reading. A message must have been given, through the constructor or Populate, before any
 * property is read.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
	public class SleepingGuardEffect 
	{    
		private GameConfig root;
		public SleepingGuardEffectTO sleepingGuardEffectTO;
		public float awakeRange { get { return sleepingGuardEffectTO.awakeRange; } }
		/// <summary>
		/// Returns null only when the stored id is null; otherwise the result of GetAbilityById is
		/// returned as is, with nothing cached.
		/// </summary>
		public AbilityTemplate sleepingAbility { get { return sleepingGuardEffectTO.sleepingAbility == null ? null : root.GetAbilityById(sleepingGuardEffectTO.sleepingAbility); } }
		public AbilityTemplate awakingAbility { get { return sleepingGuardEffectTO.awakingAbility == null ? null : root.GetAbilityById(sleepingGuardEffectTO.awakingAbility); } }

		// constructor
		public SleepingGuardEffect(GameConfig root, SleepingGuardEffectTO sleepingGuardEffectTO) {
			this.root = root;
			if (sleepingGuardEffectTO != null) Populate(sleepingGuardEffectTO) ;
		}

		public static SleepingGuardEffect CreateStub(GameConfig root, SleepingGuardEffectTO sleepingGuardEffectTO)
		{
			return new SleepingGuardEffect(root, sleepingGuardEffectTO);
		}

		public void Populate(SleepingGuardEffectTO sleepingGuardEffectTO)
		{
			 this.sleepingGuardEffectTO = sleepingGuardEffectTO;

		}
	}

	[global::System.Serializable, ProtoContract(Name=@"SleepingGuardEffectTO")]
	public class SleepingGuardEffectTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public SleepingGuardEffectTO() {}

		private string _sleepingAbility = "";
		/// <summary>
		/// Field numbers, not names, identify values on the wire, so renumbering 1, 2 or 3 stops
		/// existing data from reading back correctly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sleepingAbility", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string sleepingAbility
		{
			get { return _sleepingAbility;}
			set { _sleepingAbility = value; }
		}

		private float _awakeRange = default(float);
		/// <summary>
		/// FixedSize writes the float as four bytes; with IsRequired false and a matching
		/// DefaultValue, a range of 0 is left out of the output and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"awakeRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float awakeRange
		{
			get { return _awakeRange;}
			set { _awakeRange = value; }
		}
		private string _awakingAbility = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"awakingAbility", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string awakingAbility
		{
			get { return _awakingAbility;}
			set { _awakingAbility = value; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
