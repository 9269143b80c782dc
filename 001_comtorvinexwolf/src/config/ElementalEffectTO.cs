/*
 * Defines the protobuf-net contract for the elemental settings: four numeric values and three
 * repeated lists of string ids, which ElementalEffect resolves to effect and ability templates. An
 * absent number reads back as 0, and an absent list reads back as an empty list, never null.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System;
namespace com.torvinex.wolf.config
{
	[Serializable, ProtoContract(Name=@"ElementalEffectTO")]
	public class ElementalEffectTO : IExtensible
	{
		/// <summary>
		/// Keeps fields with undeclared tags so that protobuf-net can write them back out.
		/// </summary>
		private IExtension extensionObject;

		private float _manaRange = 0f;
		/// <summary>
		/// FixedSize stores each float in four bytes, which is how protobuf always encodes float
		/// fields. Tags 1, 2, 5 and 6 hold the numeric values.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"manaRange", DataFormat = DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute(default(float))]
		public float manaRange { get { return _manaRange ; } set { _manaRange = value ; } }

		private uint _maxMana = 0;
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		[ProtoMember(2, IsRequired = false, Name=@"maxMana", DataFormat = DataFormat.TwosComplement)]
		public uint maxMana { get { return _maxMana ; } set { _maxMana = value ; } }

		private float _dmgIncreaseMultiplier = 0f;
		[ProtoMember(5, IsRequired = false, Name=@"dmgIncreaseMultiplier", DataFormat = DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute(default(float))]
		public float dmgIncreaseMultiplier { get { return _dmgIncreaseMultiplier ; } set { _dmgIncreaseMultiplier = value ; } }

		private float _speedIncreaseMultiplier = 0f;
		[global::System.ComponentModel.DefaultValueAttribute(default(float))]
		[ProtoMember(6, IsRequired = false, Name=@"speedIncreaseMultiplier", DataFormat = DataFormat.FixedSize)]
		public float speedIncreaseMultiplier { get { return _speedIncreaseMultiplier ; } set { _speedIncreaseMultiplier = value ; } }

		/// <summary>
		/// Readonly and without a setter, so deserialization appends into this list.
		/// ElementalEffect relies on it never being null when it calls ForEach on it.
		/// </summary>
		private readonly List<string> _fullManaEffect = new List<string>();
		[ProtoMember(10, Name=@"fullManaEffect", DataFormat = DataFormat.Default)]
		public List<string> fullManaEffect { get { return _fullManaEffect ; } }

		private readonly List<string> _fullManaDeathAbility = new List<string>();
		/// <summary>
		/// Holds ability ids, not effect ids, like normalManaDeathAbility below; ElementalEffect
		/// resolves both of these through root.GetAbilityById.
		/// </summary>
		[ProtoMember(11, Name=@"fullManaDeathAbility", DataFormat = DataFormat.Default)]
		public List<string> fullManaDeathAbility { get { return _fullManaDeathAbility ; } }

		private readonly List<string> _normalManaDeathAbility = new List<string>();
		[ProtoMember(12, Name=@"normalManaDeathAbility", DataFormat = DataFormat.Default)]
		public List<string> normalManaDeathAbility { get { return _normalManaDeathAbility ; } }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
